/*
 * Lists accounting schemes from fksAutomaty in a master grid and, for the selected scheme, its
 * lines from fksAutomatySzcz in a detail grid, with account names joined from fktPlanKont for the
 * current JK and RokObr context. LoadData rebuilds the adapter, table and binding source, then
 * restores the filter, sort and position and subscribes bs_CurrentChanged, which reloads the
 * details on every row change. Adding and editing happen in the separate F_SchematyKsSzcz form.
 * Deleting removes the row through the adapter and reloads. Export and import go through the
 * nested XML classes: import checks the form code and SK uniqueness, inserts the header and then
 * each line, and reloads positioned on the new SK.
 */
using lanroVio;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
namespace SYRORIX
{
    public class F_SchematyKs : System.Windows.Forms.Form
    {
        /// <summary>
        /// LoadData replaces this object on every reload, so code must read the field at the time
        /// of use rather than keep a reference. The initial empty source lets handlers see a null
        /// Current before the first load.
        /// </summary>
        private BindingSource bs = new BindingSource();
        /// <summary>
        /// Filled by da in the same LoadData call, so SaveData's da.Update(dt) always pairs a table
        /// with the adapter that produced it.
        /// </summary>
        private DataTable dt = new DataTable();
        /// <summary>
        /// Replaced with a fresh table on every LoadDetailData call, so it only ever holds the
        /// lines of the current scheme.
        /// </summary>
        private DataTable dtDetail = new DataTable();
        /// <summary>
        /// Keyed by the form's Name, which InitializeComponent sets, so it must be created after
        /// that call.
        /// </summary>
        private readonly FormSettingStore frmSettings;
        /// <summary>
        /// Only its DeleteCommand is assigned, so the only row changes this form sends back through
        /// it are the removals made by DeleteIt.
        /// </summary>
        private Microsoft.Data.SqlClient.SqlDataAdapter da;
        /// <summary>
        /// Rebuilt by LoadDetailData. It is left without a DataSource, and so has Count 0, when no
        /// master row is current.
        /// </summary>
        private System.Windows.Forms.BindingSource bsDetail;
        /// <summary>
        /// Used only to fill dtDetail. No update commands are set, so the detail grid is
        /// display-only here.
        /// </summary>
        private Microsoft.Data.SqlClient.SqlDataAdapter daDetail;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.Panel panTopDetail;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.Panel panTopMain;
        private System.Windows.Forms.BindingNavigator bindingNavi;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCount;
        private System.Windows.Forms.ToolStripButton bindingNaviMoveFirst;
        private System.Windows.Forms.ToolStripSeparator sep1;
        private System.Windows.Forms.ToolStripButton bindingNaviMovePrevious;
        private System.Windows.Forms.ToolStripTextBox bindingNaviPosition;
        private System.Windows.Forms.ToolStripSeparator sep2;
        private System.Windows.Forms.ToolStripButton bindingNaviMoveNext;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator sep3;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator sep4;
        private System.Windows.Forms.ToolStripButton btnFilter;
        private System.Windows.Forms.ToolStripButton btnExportToCSV;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripSeparator sep6;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.DataGridView dgDetail;
        private System.Windows.Forms.Label lblNrDokum;
        private System.Windows.Forms.Label lblSzczegoly;
        private System.Windows.Forms.Label lblWindowsInfo;
        private System.Windows.Forms.ContextMenuStrip cmsOpcje;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_kopia;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNRej;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNRejP;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgcBezRejestru;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column4;
        private System.Windows.Forms.ToolStripButton btnXML;
        private System.Windows.Forms.ToolStripDropDownButton btnWczytaj;
        private System.Windows.Forms.ToolStripMenuItem btnWczytXML;
        private System.Windows.Forms.ToolStripMenuItem btnPobierzZInt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetLP;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetKonto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetStrona1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcOE;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetAlg;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetROR;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgcdetRozks;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetTresc;

        /// <summary>
        /// InitializeComponent must run first, because the following lines touch the grids and
        /// columns it creates and frmSettings reads the Name it assigns.
        /// </summary>
        public F_SchematyKs()
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(this.Name);
            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);
            // Turning off auto-generation means only the designer columns, bound by
            // DataPropertyName, are shown, even though the queries return every column.
            dgMain.AutoGenerateColumns = false;
            dgcNRej.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcNRejP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            lanroVio.CommonInfo.DataGridDoubleBuffered(dgDetail, true);
            dgDetail.AutoGenerateColumns = false;
            dgcdetROR.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcdetStrona1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcdetLP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        }
        /// <summary>
        /// Opens F_SchematyKsSzcz with an empty ID for a new scheme, or with the SK of the current
        /// row for editing. Only one such window is kept open.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            // A true result from this rights check blocks the action. The same check disables the
            // add, edit and delete buttons in the Shown handler.
            if (lanroVio.CommonInfo.LoginHasAppsRights("T", true, false)) return;
            String ID = String.Empty;
            System.Data.DataRowView drv = bs.Current as System.Data.DataRowView;

            if (!addNew)
            {
                if (drv == null)
                    return;
                // Assumes SK is a non-null string. A DBNull value would make the cast throw.
                ID = (string)drv["SK"];
            }

            // When the window is already open it is only brought to front, and the requested ID is
            // not passed to it.
            Form frm = lanroVio.CommonInfo.FindFormOpen(nameof(F_SchematyKsSzcz));
            if (frm == null)
            {
                frm = new F_SchematyKsSzcz(ID);
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }
            else
            {
                frm.BringToFront();
                System.Windows.Forms.MessageBox.Show("Już miałeś otwarte okno schematów", "Info");
            }
        }

        /// <summary>
        /// Deletes the current master row after a yes/no confirmation, subject to the same rights
        /// check as AddEdit.
        /// </summary>
        private void DeleteIt()
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("T", true, false)) return;
            if (bs.Current == null)
                return;

            if (sellaVex.MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?","Uwaga!!!"))
            {
                // The row was loaded from the database, so removing it marks it Deleted in dt, and
                // SaveData then sends it to the DELETE command.
                bs.RemoveCurrent();
                SaveData();
            }
        }

        /// <summary>
        /// Pushes pending table changes through da and always reloads afterwards. If validation
        /// fails, the reload discards the unsaved changes.
        /// </summary>
        public void SaveData()
		{
			if (Validate())
			{
				try
				{
					bs.EndEdit();
					// EndEdit commits any edit in progress first, so da.Update sees the final row
					// state. SQL errors are reported, and the reload below still runs.
					da.Update(dt);
				}
				catch (SqlException ex)
				{
					CommonInfo.SQLErrorHandlerMsg(ex);
				}
			}
			// Reloads with an empty ID while keeping the filter, so no particular row is
			// reselected.
			LoadData(String.Empty, true);
		}

		/// <summary>
		/// Rebuilds the master data from scratch. ID selects the row to make current afterwards,
		/// and withFilter keeps the current filter text.
		/// </summary>
		public void LoadData(string ID, bool withFilter)
		{

			// The sort column and order are captured before the grid is rebound, because a new
			// data source would drop the sort state.
			DataGridViewColumn col = dgMain.SortedColumn;
			System.Windows.Forms.SortOrder order = dgMain.SortOrder;
            string fltr = string.Empty;
			if (withFilter)
				fltr = bs == null ? String.Empty : bs.Filter;

			// The grid and navigator still point to the old source until they are rebound below.
			bs = new BindingSource();
			dt = new DataTable();
			// The progress window is shown while the query runs and is closed after the try block
			// whether or not a SqlException occurred.
			F_ProgressForm ProgressForm = new F_ProgressForm();
			ProgressForm.StepMsg = "Otwieram tabelę schematów księgowań";
			ProgressForm.HideProgressBar = true;
			ProgressForm.Show();

            try
            {
                SqlCommand sc = new SqlCommand("select * from fksAutomaty ORDER BY SK", CommonInfo.Conn);

                da = new SqlDataAdapter(sc);
                // AddWithKey brings the table's key schema into dt along with the data.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                SqlCommand cmdDel = new SqlCommand("DELETE FROM fksAutomaty WHERE (SK=@SK)", CommonInfo.Conn);
                // @SK is filled from the SK column of each deleted row, so the statement removes
                // one database row per deleted DataRow.
                cmdDel.Parameters.Add(new SqlParameter("@SK", SqlDbType.NVarChar));
                cmdDel.Parameters["@SK"].SourceVersion = DataRowVersion.Current;
                cmdDel.Parameters["@SK"].SourceColumn = "SK";

                da.DeleteCommand = cmdDel;
                // On a SqlException, dt stays empty and bs has no DataSource, so the grid shows no
                // rows.
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            ProgressForm.Close();

            // The filter is applied after the data is attached, because it is evaluated against
            // the table's columns.
            if (fltr != string.Empty)
                bs.Filter = fltr;
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;


            // The captured column object belongs to dgMain itself and survives rebinding. Any
            // order other than Ascending is restored as Descending.
            if (col != null)
                dgMain.Sort(col, order == System.Windows.Forms.SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending);
            // bs.Find searches the filtered, sorted view. For example, refreshing while SK "A1"
            // sits at view index 4 returns 4 and reselects that row. A row that is filtered out or
            // missing returns -1, and the position stays on the first row.
            if (ID != string.Empty)
            {
                int newRow = bs.Find("SK", ID);
                if (newRow >= 0)
                    bs.Position = newRow;
            }

            btnFilter.Checked = !string.IsNullOrEmpty(fltr);
            // The handler is attached to the new source only after positioning, so the position
            // change above does not trigger it.
            bs.CurrentChanged += bs_CurrentChanged;
            // A direct call makes the label and detail grid match the final current row even when
            // no CurrentChanged event fires.
            bs_CurrentChanged(null, EventArgs.Empty);
        }

        /// <summary>
        /// Reloads the detail lines of the current master row. With no current row, the detail grid
        /// is bound to an empty source, which clears it.
        /// </summary>
        public void LoadDetailData()
        {
            bsDetail = new BindingSource();
            dtDetail = new DataTable();


            if (bs.Current != null)
            {
                DataRowView drv = bs.Current as DataRowView;
                try
                {
                    // The LEFT JOIN keeps lines whose account is missing from the chart of
                    // accounts for that JK and year, with Nazwa null. Strona1 is 'Wn' only when
                    // Strona is 1. For example, Strona 2 or a null Strona both give 'Ma', because
                    // a null comparison falls to ELSE.
                    SqlCommand sc = new SqlCommand(@"select  s.*, k.Nazwa, Strona1=CASE WHEN s.Strona=1 THEN 'Wn' ELSE 'Ma' END
                    FROM fksAutomatySzcz s
                    LEFT OUTER JOIN (SELECT Konto,Nazwa FROM fktPlanKont WHERE (JK=@JK) AND (RokObr=@RokObr)) k
                    ON s.Konto=k.Konto
                    WHERE s.SK=@SK ORDER BY Lp", CommonInfo.Conn);
                    // CurrentIDContext must convert to a 16-bit integer, since it is bound as JK.
                    sc.Parameters.AddWithValue("@JK", Convert.ToInt16(CommonInfo.CurrentIDContext));
                    // A null year context is sent as an empty string, so the parameter always has
                    // a value.
                    sc.Parameters.AddWithValue("@RokObr", (object)CommonInfo.CurrentStringContext2 ?? string.Empty);
                    sc.Parameters.AddWithValue("@SK", (string)drv["SK"]);

                    daDetail = new SqlDataAdapter(sc);
                    daDetail.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                    daDetail.Fill(dtDetail);
                    bsDetail.DataSource = dtDetail;
                }
                catch (SqlException ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            dgDetail.DataSource = bsDetail;
        }

        /// <summary>
        /// Lets the user build a filter on the Nazwa column only. The filter then survives
        /// refreshes, because RefreshIt reloads with withFilter true.
        /// </summary>
        private void FilterIt()
        {
            lanroVio.F_FilterBuilderForm frm = new F_FilterBuilderForm(lanroVio.FilterDefinition.Builder()
                .AddString("Nazwa", "Nazwa")
                );
            frm.DefaultField = "Nazwa";
            frm.Location = new Point(this.Location.X + 20, this.Location.Y + 20);
            frm.ShowDialog();
            bs.Filter = frm.GetFiter();
            // The filter button stays checked while any filter text is active.
            btnFilter.Checked = bs.Filter != string.Empty;

        }

        /// <summary>
        /// Reloads the master data while keeping the filter and reselecting the scheme that was
        /// current, when it is still visible.
        /// </summary>
        private void RefreshIt()
        {
            string currSK = string.Empty;
            if (bs.Current != null)
                currSK = (string)((DataRowView)bs.Current)["SK"];

            LoadData(currSK, true);
        }

        /// <summary>
        /// Serializes the current scheme header and the detail rows currently in bsDetail into an
        /// XML file chosen by the user.
        /// </summary>
        public void SaveToXML()
        {
            // Returns only when there is neither a current master row nor any detail row.
            if (bs.Current == null && bsDetail.Count == 0)
                return;
     

            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                P88XMLFKSchematKs f = new P88XMLFKSchematKs();
                var drv = (DataRowView)bs.Current;
                f.SK = (string)drv["SK"];
                f.Nazwa = (string)drv["Nazwa"];
                // NRej and NRejP stay null in the exported object when the database value is
                // DBNull.
                if (drv["NRej"] != System.DBNull.Value)
                    f.NRej = (int)drv["NRej"];
                if (drv["NRejP"] != System.DBNull.Value)
                    f.NRejPow = (int)drv["NRejP"]; 
                f.BezRejestru = Convert.ToByte(drv["Bezrejestru"]);
                // A null Sumowac is exported as 0. BezRejestru is converted directly and must not
                // be DBNull.
                f.Sumowac = drv["Sumowac"] == DBNull.Value ? (byte)0 : Convert.ToByte(drv["Sumowac"]);
                List<XMLElementSchematu> lista = new List<XMLElementSchematu>();
                // Rows are read in the view's order, which is Lp order from the query unless the
                // user has re-sorted the grid.
                for (int i = 0; i < bsDetail.Count; i++)
                {
                    XMLElementSchematu el = new XMLElementSchematu();
                    drv = (DataRowView)bsDetail[i];
                    el.LP = Convert.ToInt16(drv["LP"]);
                    el.Konto = (string)drv["Konto"];
                    el.Strona = Convert.ToByte(drv["Strona"]);
                    el.Algorytm = (string)drv["Algorytm"];
                    // Null ROR and Tresc are written as empty strings. On import, empty values go
                    // back in as NULL, so both cases round-trip to NULL.
                    el.ROR = drv["ROR"] as string ?? string.Empty;
                    el.Tresc = drv["Tresc"] as string ?? string.Empty;
                    el.Rozks = Convert.ToByte(drv["Rozks"]);
                    el.Wsk = Convert.ToByte(drv["Wsk"]);
                    lista.Add(el);
                }
                f.ElementySchematu = lista;

                // The suggested file name embeds the SK, passed through GetSafeFileName.
                dlg.FileName = CommonInfo.GetSafeFileName($@"SchematKsiegowy_{f.SK}.xml");
                dlg.Title = "Zapisz schemat jako..";
                dlg.DefaultExt = ".xml";
                dlg.Filter = "Pliki XML|*.xml";

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        using (var streamWriter = new StreamWriter(dlg.FileName))
                        {
                            var xmlns = new System.Xml.Serialization.XmlSerializerNamespaces();
                            // Mapping the empty prefix to the empty namespace stops the serializer
                            // from adding its default xsi and xsd namespace declarations to the
                            // root element.
                            xmlns.Add(string.Empty, string.Empty);
                            lanroVio.XmlSerializer<P88XMLFKSchematKs> serializer = new lanroVio.XmlSerializer<P88XMLFKSchematKs>();
                            serializer.Serialize(streamWriter, f, xmlns);
                            streamWriter.Flush();
                            MessageBox.Show("Plik został zapisany", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show($@"Błąd zapisu: { ex.Message}", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

        /// <summary>
        /// Imports one scheme from an XML file. It deserializes the file, checks the form code, the
        /// line count and that the SK does not exist, then inserts the header and each line and
        /// reloads positioned on the new SK.
        /// </summary>
        private void ReadFromXML(string xmlFileName)
        {
            try
            {
                P88XMLFKSchematKs f = new P88XMLFKSchematKs();

                System.Xml.Serialization.XmlSerializer serializer = new XmlSerializer<P88XMLFKSchematKs>();


                var settings = new System.Xml.XmlReaderSettings();
                // CloseInput makes closing the reader also close the FileStream it wraps.
                settings.CloseInput = true;

                System.Xml.XmlReader r = System.Xml.XmlReader.Create(new System.IO.FileStream(
                                                                    xmlFileName,
                                                                    System.IO.FileMode.Open, System.IO.FileAccess.Read), settings);

                try
                {
                    f = (P88XMLFKSchematKs)serializer.Deserialize(r);
                }
                catch (Exception ex)
                {
                    // XmlSerializer usually puts the useful detail in InnerException, so its
                    // message is appended when present.
                    MessageBox.Show( $@"Błąd wczytywanie XML: { ex.Message}" + (ex.InnerException != null ? Environment.NewLine + ex.InnerException.Message : String.Empty));
                    return;
                }
                finally
                {
                    r.Close();
                }

                // The KodFormularza property is initialised with the expected code. A file that
                // lacks the KodFormularza element therefore keeps that default and passes this
                // check.
                if (f.KodFormularza.KodSystemowy != "P88XML_FKSchematKS")
                {
                    MessageBox.Show("Błędny kod formularza konstrukcji schematów księgowych", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if(f.ElementySchematu == null || f.ElementySchematu.Count == 0)
                {
                    MessageBox.Show("Definicja nie zawiera żadnych wierszy do wczytania", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                
                // Quotes in SK are doubled inside the literal. A null SK becomes an empty literal
                // through ?. and interpolation. Any existing match stops the import before
                // anything is written.
                if(Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($@"SELECT COUNT(*) FROM fksAutomaty WHERE SK='{f.SK?.Replace("'", "''")}'")) > 0)
                {
                    MessageBox.Show($@"Schemat o symbolu {f.SK} już istnieje", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                string cmd = @$"insert into fksAutomaty (SK, Nazwa, NRej, NRejP, BezRejestru, Sumowac, Aktualizacja, Uzytkownik)
VALUES (@SK, @Nazwa, @NRej, @NRejP, @BezRejestru, @Sumowac, GETDATE(), @Uzytkownik)";

                try
                {
                    using (SqlCommand cmdSQL = new SqlCommand(cmd, CommonInfo.Conn))
                    {
                        cmdSQL.Parameters.AddWithValue("@SK", f.SK);
                        cmdSQL.Parameters.AddWithValue("@Nazwa", f.Nazwa);
                        // Missing register numbers are stored as NULL rather than 0.
                        if (!f.NRej.HasValue)
                            cmdSQL.Parameters.AddWithValue("@NRej", DBNull.Value);
                        else
                            cmdSQL.Parameters.AddWithValue("@NRej", f.NRej.Value);
                        
                        if (!f.NRejPow.HasValue)
                            cmdSQL.Parameters.AddWithValue("@NRejP", DBNull.Value);
                        else
                            cmdSQL.Parameters.AddWithValue("@NRejP", f.NRejPow.Value);
                        cmdSQL.Parameters.AddWithValue("@BezRejestru", f.BezRejestru);
                        cmdSQL.Parameters.AddWithValue("@Sumowac", f.Sumowac);
                        cmdSQL.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName);
                        cmdSQL.ExecuteNonQuery();
                    }
                }
                catch (SqlException ex)
                {
                    // A failed header insert stops the import before any lines are written.
                    CommonInfo.SQLErrorHandlerMsg(ex);
                    return;
                }

                cmd = @$"insert into fksAutomatySzcz (LP, SK, Konto, Strona, Algorytm, ROR, Tresc, Rozks, Wsk, Aktualizacja, Uzytkownik)
VALUES (@LP, @SK, @Konto, @Strona, @Algorytm, @ROR, @Tresc, @Rozks, @Wsk, GETDATE(),@Uzytkownik)";
                // Each line is inserted with its own command and no enclosing transaction. If a
                // line throws, the outer catch reports it, and the header and earlier lines remain
                // in the database.
                for (int i = 0; i < f.ElementySchematu.Count; i++)
                {
                    using (SqlCommand cmdSQL = new SqlCommand(cmd, CommonInfo.Conn))
                    {
                        cmdSQL.Parameters.AddWithValue("@LP", f.ElementySchematu[i].LP);
                        cmdSQL.Parameters.AddWithValue("@SK", f.SK);                        
                        cmdSQL.Parameters.AddWithValue("@Konto", f.ElementySchematu[i].Konto);
                        cmdSQL.Parameters.AddWithValue("@Strona", f.ElementySchematu[i].Strona);
                        cmdSQL.Parameters.AddWithValue("@Algorytm", f.ElementySchematu[i].Algorytm);
                        // A null or empty ROR or Tresc is stored as NULL.
                        if(String.IsNullOrEmpty(f.ElementySchematu[i].ROR))
                            cmdSQL.Parameters.AddWithValue("@ROR", DBNull.Value);
                        else cmdSQL.Parameters.AddWithValue("@ROR", f.ElementySchematu[i].ROR);
                        if (String.IsNullOrEmpty(f.ElementySchematu[i].Tresc))
                            cmdSQL.Parameters.AddWithValue("@Tresc", DBNull.Value);
                        else cmdSQL.Parameters.AddWithValue("@Tresc", f.ElementySchematu[i].Tresc);
                        
                        cmdSQL.Parameters.AddWithValue("@Rozks", f.ElementySchematu[i].Rozks);
                        cmdSQL.Parameters.AddWithValue("@Wsk", f.ElementySchematu[i].Wsk);
                        cmdSQL.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName);

                        cmdSQL.ExecuteNonQuery();
                    }
                }
                // Reloads without the filter so the imported scheme is visible, and selects it by
                // SK.
                LoadData(f.SK, false);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show($@"Błąd importu XML: { ex.Message}");
            }


        }
        /// <summary>
        /// XML shape of one scheme. NRejPow carries the value of the NRejP column, and both
        /// nullable numbers are marked to be skipped when null.
        /// </summary>
        public class P88XMLFKSchematKs
		{
			public string SK { get; set; }
			public string Nazwa { get; set; }
			
            [XmlSkipIfNull(null)]
			public int? NRej { get; set; }
			
			[XmlSkipIfNull(null)]
			public int? NRejPow { get; set; }
			public byte BezRejestru { get; set; }
			public byte Sumowac { get; set; }

            
            /// <summary>
            /// Serializes the lines as an ElementySchematu wrapper holding one ElementSchematu
            /// element per line.
            /// </summary>
            [System.Xml.Serialization.XmlArray("ElementySchematu")]
            [System.Xml.Serialization.XmlArrayItem("ElementSchematu")]
            public List<XMLElementSchematu> ElementySchematu { get; set; }
			
			[System.Xml.Serialization.XmlElement(ElementName = "KodFormularza")]
			public KodFormularza KodFormularza { get; set; } = new KodFormularza();
		}

		/// <summary>
		/// Its defaults are written as attributes on every export, and KodSystemowy is compared on
		/// import to accept or reject a file.
		/// </summary>
		public class KodFormularza
		{
			[System.Xml.Serialization.XmlAttribute]
			public string Wersja { get; set; } = "1-0";

			[System.Xml.Serialization.XmlAttribute]
			public string KodSystemowy { get; set; } = "P88XML_FKSchematKS";

		}

        /// <summary>
        /// One scheme line. Its properties mirror the fksAutomatySzcz columns that export reads and
        /// import inserts.
        /// </summary>
        public class XMLElementSchematu
        {
            public short LP { get; set; }
            public string Konto { get; set; }
            public byte Strona { get; set; }
            public string Algorytm { get; set; }
            public string Tresc { get; set; }
            public string ROR { get; set; }
            public byte Rozks { get; set; }
            public byte Wsk { get; set; }
        }

		#region Zdarzenia

		/// <summary>
		/// Convert.ToString turns a DBNull Nazwa into an empty label. Each change of current row
		/// runs one detail query through LoadDetailData.
		/// </summary>
		private void bs_CurrentChanged(object sender, EventArgs e)
        {
            this.lblNrDokum.Text = bs.Current == null
                ? string.Empty
                : Convert.ToString(((DataRowView)bs.Current)["Nazwa"]);

            LoadDetailData();
        }

        /// <summary>
        /// Settings are applied before the first load. The first load ignores any filter and does
        /// not reselect a row.
        /// </summary>
        private void F_SchematyKs_Shown(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("T", true, false))
            {
                btnAdd.Enabled = false;
                btnDelete.Enabled = false;
                btnEdit.Enabled = false;
            }
            frmSettings.ApplySettings(this);
            LoadData(string.Empty, false);
            if (dgMain.Rows.Count > 0)
                dgMain.Focus();

        }

        private void F_SchematyKs_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// KeyPreview is set, so the form sees keys before the grids do. A key found in the
        /// accelerator table is marked handled even when none of the cases below matches it.
        /// </summary>
        private void F_SchematyKs_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            AcceleratorKey tmpAcc = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(tmpAcc))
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
                    case Accelerators.Refresh:
                        RefreshIt();
                        break;
                }
            	e.Handled = true;
				return;
            }
            
            // Enter only reaches this point when it is not mapped as an accelerator, and then it
            // opens the current row for editing.
            if (e.KeyCode == Keys.Enter)
            {
                AddEdit(false);
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Header double-clicks have RowIndex -1 and are ignored.
        /// </summary>
        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                AddEdit(false);
        }
        #endregion
        #region Buttony

        private void dgMain_MouseEnter(object sender, EventArgs e)
        {
            if (bs.Count > 0)
                dgMain.Focus();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        /// <summary>
        /// Exports the rows and columns as shown in dgMain, with semicolons as separators.
        /// </summary>
        private void btnExportToCSV_Click(object sender, EventArgs e) => lanroVio.CommonInfo.ExtractDatagridToCSV(dgMain, ";", false, true, false, false);

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        private void btnXML_Click(object sender, EventArgs e)
        {
            SaveToXML();
        }




        #endregion

        /// <summary>
        /// Lets the user pick a local XML file and passes it to ReadFromXML, which does all
        /// checking and inserting.
        /// </summary>
        private void btnWczytXML_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Pliki xml|*.xml";
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    ReadFromXML(dlg.FileName);
                }
            }
        }

        /// <summary>
        /// Fetches the list of downloadable definitions for the "Slowniki" group and the
        /// "SchematyKsiegowe" element of the current module, and lets the user pick one. The
        /// downloaded file is then imported like a local one.
        /// </summary>
        private void btnPobierzZInt_Click(object sender, EventArgs e)
        {
            string xmlFileName = string.Empty;
            string module = lanroVio.CommonInfo.ModuleName;
            TorsaTec.P88XMLSlowniki xml = new TorsaTec.P88XMLSlowniki(module);
            List<TorsaTec.P88XMLSlowniki.P88XMLDefinicjaPliku> lista = xml.GetFileList("Slowniki", "SchematyKsiegowe", string.Empty);
            if (xml.GetFileListFailed)
            {
                MessageBox.Show($@"Błąd: { xml.GetErrorMessage}", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
			// An empty list gets one retry with a fresh P88XMLSlowniki instance before the user is
			// told there is nothing to download.
			if (lista.Count == 0)
			{
                xml = new TorsaTec.P88XMLSlowniki(module);
                lista = xml.GetFileList("Slowniki", "SchematyKsiegowe", string.Empty);
                if (xml.GetFileListFailed)
                {
                    MessageBox.Show($@"Błąd: { xml.GetErrorMessage}", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            if (lista.Count == 0)
            {
                MessageBox.Show($@"Błąd: Nie ma żadnych definicji do pobrania", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            using (TorsaTec.F_ListaPlikow frm = new TorsaTec.F_ListaPlikow(lista))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    xmlFileName = xml.GetXMLFile(frm.GetFileName);
                    ReadFromXML(xmlFileName);
                    try
                    {
                        // The downloaded temporary file is deleted after import, and any failure
                        // to delete it is ignored.
                        System.IO.File.Delete(xmlFileName);
                    }
                    catch { }
                }
            }

        }
        #region Menu Kontekstowe
        /// <summary>
        /// A right click on a data cell first makes that cell current, so bs.Current is the clicked
        /// row when the context menu's copy action runs.
        /// </summary>
        private void dgMain_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                if (e.Button == MouseButtons.Right)
                {
                    DataGridViewCell c = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
                    dgMain.CurrentCell = c;

                    Point position = dgMain.PointToClient(Cursor.Position);
                    cmsOpcje.Show(dgMain, position);
                }
            }
        }

 

        /// <summary>
        /// Copies the current scheme through F_SchematKs_kopia, under the same rights check as
        /// editing. After OK, the list reloads with the filter kept and selects the copy's SK.
        /// </summary>
        private void cmsOpcje_kopia_Click(object sender, EventArgs e)
        {
      
            if (lanroVio.CommonInfo.LoginHasAppsRights("T", true, false)) return;
            if (bs.Current == null) return;

            using (F_SchematKs_kopia frm = new F_SchematKs_kopia((string)((DataRowView)bs.Current)["SK"]))
            {
                if(frm.ShowDialog() == DialogResult.OK)
                {
                    LoadData(frm.CurrSK,true);
                }
            }
            
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a horizontal split. The top half holds the header panel, the navigator with the
        /// action buttons and the master grid, and the bottom half holds the detail header and
        /// detail grid. Columns bind by DataPropertyName to the query column names, and the form's
        /// Shown, KeyDown and FormClosed handlers are wired at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SchematyKs));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNRej = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNRejP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcBezRejestru = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.bindingNavi = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
            this.bindingNaviMoveFirst = new System.Windows.Forms.ToolStripButton();
            this.sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
            this.bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
            this.sep2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.sep3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.sep4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.btnXML = new System.Windows.Forms.ToolStripButton();
            this.btnWczytaj = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnWczytXML = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPobierzZInt = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.panTopMain = new System.Windows.Forms.Panel();
            this.lblWindowsInfo = new System.Windows.Forms.Label();
            this.dgDetail = new System.Windows.Forms.DataGridView();
            this.panTopDetail = new System.Windows.Forms.Panel();
            this.lblNrDokum = new System.Windows.Forms.Label();
            this.lblSzczegoly = new System.Windows.Forms.Label();
            this.cmsOpcje = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsOpcje_kopia = new System.Windows.Forms.ToolStripMenuItem();
            this.dgcdetLP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcdetKonto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetStrona1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcOE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetAlg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetROR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetRozks = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcdetTresc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            this.panTopMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).BeginInit();
            this.panTopDetail.SuspendLayout();
            this.cmsOpcje.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 0);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer.Panel1.Controls.Add(this.dgMain);
            this.splitContainer.Panel1.Controls.Add(this.bindingNavi);
            this.splitContainer.Panel1.Controls.Add(this.panTopMain);
            this.splitContainer.Panel2.Controls.Add(this.dgDetail);
            this.splitContainer.Panel2.Controls.Add(this.panTopDetail);
            this.splitContainer.Size = new System.Drawing.Size(1045, 561);
            this.splitContainer.SplitterDistance = 298;
            this.splitContainer.SplitterWidth = 5;
            this.splitContainer.TabIndex = 8;
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcID,
            this.dgcNazwa,
            this.dgcNRej,
            this.dgcNRejP,
            this.dgcBezRejestru,
            this.Column4});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 67);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(1045, 231);
            this.dgMain.TabIndex = 2;
            this.dgMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellDoubleClick);
            this.dgMain.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgMain_CellMouseDown);
            this.dgMain.MouseEnter += new System.EventHandler(this.dgMain_MouseEnter);
            // 
            // dgcID
            // 
            this.dgcID.DataPropertyName = "SK";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.dgcID.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgcID.HeaderText = "Symbol";
            this.dgcID.Name = "dgcID";
            this.dgcID.ReadOnly = true;
            this.dgcID.Width = 150;
            // 
            // dgcNazwa
            // 
            this.dgcNazwa.DataPropertyName = "Nazwa";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcNazwa.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcNazwa.HeaderText = "Nazwa";
            this.dgcNazwa.Name = "dgcNazwa";
            this.dgcNazwa.ReadOnly = true;
            this.dgcNazwa.Width = 500;
            // 
            // dgcNRej
            // 
            this.dgcNRej.DataPropertyName = "NRej";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcNRej.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcNRej.HeaderText = "Rejestr VAT";
            this.dgcNRej.Name = "dgcNRej";
            this.dgcNRej.ReadOnly = true;
            this.dgcNRej.Width = 120;
            // 
            // dgcNRejP
            // 
            this.dgcNRejP.DataPropertyName = "NRejP";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcNRejP.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcNRejP.HeaderText = "Rejestr powiązany";
            this.dgcNRejP.Name = "dgcNRejP";
            this.dgcNRejP.ReadOnly = true;
            this.dgcNRejP.Width = 150;
            // 
            // dgcBezRejestru
            // 
            this.dgcBezRejestru.DataPropertyName = "BezRejestru";
            this.dgcBezRejestru.HeaderText = "Bez rejestru VAT";
            this.dgcBezRejestru.Name = "dgcBezRejestru";
            this.dgcBezRejestru.ReadOnly = true;
            this.dgcBezRejestru.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcBezRejestru.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcBezRejestru.Width = 138;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "Sumowac";
            this.Column4.HeaderText = "Sumować";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column4.Width = 80;
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
            this.bindingNavi.CountItemFormat = "z {0}";
            this.bindingNavi.DeleteItem = null;
            this.bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.btnFilter,
            this.btnExportToCSV,
            this.btnXML,
            this.btnWczytaj,
            this.toolStripSeparator1,
            this.btnExit,
            this.sep6,
            this.btnRefresh});
            this.bindingNavi.Location = new System.Drawing.Point(0, 42);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(1045, 25);
            this.bindingNavi.TabIndex = 1;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new System.Drawing.Size(29, 22);
            this.bindingNavigatorCount.Text = "z {0}";
            this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            this.bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveFirst.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveFirst.Image")));
            this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            this.sep1.Name = "sep1";
            this.sep1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMovePrevious
            // 
            this.bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMovePrevious.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMovePrevious.Image")));
            this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            this.bindingNaviPosition.AccessibleName = "Position";
            this.bindingNaviPosition.AutoSize = false;
            this.bindingNaviPosition.Name = "bindingNaviPosition";
            this.bindingNaviPosition.Size = new System.Drawing.Size(76, 23);
            this.bindingNaviPosition.Text = "0";
            this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // sep2
            // 
            this.sep2.Name = "sep2";
            this.sep2.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMoveNext
            // 
            this.bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveNext.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveNext.Image")));
            this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveNext.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMoveNext.Text = "Następny rekord";
            this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // sep3
            // 
            this.sep3.Name = "sep3";
            this.sep3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnAdd
            // 
            this.btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightToLeftAutoMirrorImage = true;
            this.btnAdd.Size = new System.Drawing.Size(23, 22);
            this.btnAdd.Text = "Dodaj nowy";
            this.btnAdd.ToolTipText = "Dodaj nowy";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(23, 22);
            this.btnEdit.Text = "Edycja pozycji";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RightToLeftAutoMirrorImage = true;
            this.btnDelete.Size = new System.Drawing.Size(23, 22);
            this.btnDelete.Text = "Usuń";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // sep4
            // 
            this.sep4.Name = "sep4";
            this.sep4.Size = new System.Drawing.Size(6, 25);
            // 
            // btnFilter
            // 
            this.btnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilter.Image = ((System.Drawing.Image)(resources.GetObject("btnFilter.Image")));
            this.btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(23, 22);
            this.btnFilter.Text = "Filtruj dane";
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // btnExportToCSV
            // 
            this.btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV.Image")));
            this.btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Size = new System.Drawing.Size(23, 22);
            this.btnExportToCSV.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV.Click += new System.EventHandler(this.btnExportToCSV_Click);
            // 
            // btnXML
            // 
            this.btnXML.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnXML.Image = ((System.Drawing.Image)(resources.GetObject("btnXML.Image")));
            this.btnXML.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnXML.Name = "btnXML";
            this.btnXML.Size = new System.Drawing.Size(23, 22);
            this.btnXML.Text = "doXML";
            this.btnXML.ToolTipText = "Zapisz do pliku XML";
            this.btnXML.Click += new System.EventHandler(this.btnXML_Click);
            // 
            // btnWczytaj
            // 
            this.btnWczytaj.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnWczytaj.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnWczytXML,
            this.btnPobierzZInt});
            this.btnWczytaj.Image = ((System.Drawing.Image)(resources.GetObject("btnWczytaj.Image")));
            this.btnWczytaj.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnWczytaj.Name = "btnWczytaj";
            this.btnWczytaj.Size = new System.Drawing.Size(29, 22);
            this.btnWczytaj.Text = "Wczytanie konstrukcji";
            // 
            // btnWczytXML
            // 
            this.btnWczytXML.Name = "btnWczytXML";
            this.btnWczytXML.Size = new System.Drawing.Size(172, 22);
            this.btnWczytXML.Text = "z XML";
            this.btnWczytXML.Click += new System.EventHandler(this.btnWczytXML_Click);
            // 
            // btnPobierzZInt
            // 
            this.btnPobierzZInt.Image = ((System.Drawing.Image)(resources.GetObject("btnPobierzZInt.Image")));
            this.btnPobierzZInt.Name = "btnPobierzZInt";
            this.btnPobierzZInt.Size = new System.Drawing.Size(172, 22);
            this.btnPobierzZInt.Text = "pobierz z internetu";
            this.btnPobierzZInt.ToolTipText = "SYRORIX -> Grupa: Slowniki -> Element:  SchematyKsiegowe";
            this.btnPobierzZInt.Click += new System.EventHandler(this.btnPobierzZInt_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExit
            // 
            this.btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(23, 22);
            this.btnExit.Text = "Zamknij okno";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // sep6
            // 
            this.sep6.Name = "sep6";
            this.sep6.Size = new System.Drawing.Size(6, 25);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(23, 22);
            this.btnRefresh.Text = "Odśwież";
            this.btnRefresh.ToolTipText = "F6 - Odśwież";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // panTopMain
            // 
            this.panTopMain.BackColor = System.Drawing.Color.Honeydew;
            this.panTopMain.Controls.Add(this.lblWindowsInfo);
            this.panTopMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopMain.Location = new System.Drawing.Point(0, 0);
            this.panTopMain.Name = "panTopMain";
            this.panTopMain.Size = new System.Drawing.Size(1045, 42);
            this.panTopMain.TabIndex = 0;
            // 
            // lblWindowsInfo
            // 
            this.lblWindowsInfo.AutoSize = true;
            this.lblWindowsInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblWindowsInfo.ForeColor = System.Drawing.Color.Navy;
            this.lblWindowsInfo.Location = new System.Drawing.Point(7, 10);
            this.lblWindowsInfo.Name = "lblWindowsInfo";
            this.lblWindowsInfo.Size = new System.Drawing.Size(177, 20);
            this.lblWindowsInfo.TabIndex = 16;
            this.lblWindowsInfo.Text = "Schematy ksiegowań";
            // 
            // dgDetail
            // 
            this.dgDetail.AllowUserToAddRows = false;
            this.dgDetail.AllowUserToDeleteRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgDetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcdetLP,
            this.Column1,
            this.dgcdetKonto,
            this.dgcdetNazwa,
            this.dgcdetStrona1,
            this.dgcOE,
            this.dgcdetAlg,
            this.dgcdetROR,
            this.dgcdetRozks,
            this.dgcdetTresc});
            this.dgDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDetail.Location = new System.Drawing.Point(0, 51);
            this.dgDetail.Name = "dgDetail";
            this.dgDetail.ReadOnly = true;
            this.dgDetail.Size = new System.Drawing.Size(1045, 207);
            this.dgDetail.TabIndex = 1;
            // 
            // panTopDetail
            // 
            this.panTopDetail.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panTopDetail.Controls.Add(this.lblNrDokum);
            this.panTopDetail.Controls.Add(this.lblSzczegoly);
            this.panTopDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopDetail.Location = new System.Drawing.Point(0, 0);
            this.panTopDetail.Name = "panTopDetail";
            this.panTopDetail.Size = new System.Drawing.Size(1045, 51);
            this.panTopDetail.TabIndex = 0;
            // 
            // lblNrDokum
            // 
            this.lblNrDokum.AutoSize = true;
            this.lblNrDokum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNrDokum.Location = new System.Drawing.Point(187, 15);
            this.lblNrDokum.Name = "lblNrDokum";
            this.lblNrDokum.Size = new System.Drawing.Size(11, 15);
            this.lblNrDokum.TabIndex = 5;
            this.lblNrDokum.Text = ".";
            // 
            // lblSzczegoly
            // 
            this.lblSzczegoly.AutoSize = true;
            this.lblSzczegoly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSzczegoly.Location = new System.Drawing.Point(8, 15);
            this.lblSzczegoly.Name = "lblSzczegoly";
            this.lblSzczegoly.Size = new System.Drawing.Size(145, 15);
            this.lblSzczegoly.TabIndex = 4;
            this.lblSzczegoly.Text = "Szczegóły schematu: ";
            // 
            // cmsOpcje
            // 
            this.cmsOpcje.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsOpcje_kopia});
            this.cmsOpcje.Name = "cmsOpcje";
            this.cmsOpcje.Size = new System.Drawing.Size(199, 26);
            // 
            // cmsOpcje_kopia
            // 
            this.cmsOpcje_kopia.Name = "cmsOpcje_kopia";
            this.cmsOpcje_kopia.Size = new System.Drawing.Size(198, 22);
            this.cmsOpcje_kopia.Text = "Kopiuj schemt na nowy";
            this.cmsOpcje_kopia.Click += new System.EventHandler(this.cmsOpcje_kopia_Click);
            // 
            // dgcdetLP
            // 
            this.dgcdetLP.DataPropertyName = "LP";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcdetLP.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcdetLP.HeaderText = "Lp";
            this.dgcdetLP.Name = "dgcdetLP";
            this.dgcdetLP.ReadOnly = true;
            this.dgcdetLP.Width = 40;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "Wsk";
            this.Column1.HeaderText = "Zaznaczyć";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column1.Width = 80;
            // 
            // dgcdetKonto
            // 
            this.dgcdetKonto.DataPropertyName = "Konto";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcdetKonto.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcdetKonto.HeaderText = "Konto";
            this.dgcdetKonto.Name = "dgcdetKonto";
            this.dgcdetKonto.ReadOnly = true;
            this.dgcdetKonto.Width = 150;
            // 
            // dgcdetNazwa
            // 
            this.dgcdetNazwa.DataPropertyName = "Nazwa";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcdetNazwa.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcdetNazwa.HeaderText = "Nazwa konta";
            this.dgcdetNazwa.Name = "dgcdetNazwa";
            this.dgcdetNazwa.ReadOnly = true;
            this.dgcdetNazwa.Width = 300;
            // 
            // dgcdetStrona1
            // 
            this.dgcdetStrona1.DataPropertyName = "Strona1";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcdetStrona1.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcdetStrona1.HeaderText = "Strona";
            this.dgcdetStrona1.Name = "dgcdetStrona1";
            this.dgcdetStrona1.ReadOnly = true;
            this.dgcdetStrona1.Width = 55;
            // 
            // dgcOE
            // 
            this.dgcOE.DataPropertyName = "OE";
            this.dgcOE.HeaderText = "OE";
            this.dgcOE.Name = "dgcOE";
            this.dgcOE.ReadOnly = true;
            this.dgcOE.Width = 130;
            // 
            // dgcdetAlg
            // 
            this.dgcdetAlg.DataPropertyName = "Algorytm";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcdetAlg.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgcdetAlg.HeaderText = "Algorytm";
            this.dgcdetAlg.Name = "dgcdetAlg";
            this.dgcdetAlg.ReadOnly = true;
            this.dgcdetAlg.Width = 140;
            // 
            // dgcdetROR
            // 
            this.dgcdetROR.DataPropertyName = "ROR";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcdetROR.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgcdetROR.HeaderText = "ROR";
            this.dgcdetROR.Name = "dgcdetROR";
            this.dgcdetROR.ReadOnly = true;
            this.dgcdetROR.Width = 55;
            // 
            // dgcdetRozks
            // 
            this.dgcdetRozks.DataPropertyName = "Rozks";
            this.dgcdetRozks.HeaderText = "Rozks.";
            this.dgcdetRozks.Name = "dgcdetRozks";
            this.dgcdetRozks.ReadOnly = true;
            this.dgcdetRozks.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcdetRozks.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcdetRozks.Visible = false;
            this.dgcdetRozks.Width = 55;
            // 
            // dgcdetTresc
            // 
            this.dgcdetTresc.DataPropertyName = "Tresc";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcdetTresc.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgcdetTresc.HeaderText = "Treść dekretu";
            this.dgcdetTresc.Name = "dgcdetTresc";
            this.dgcdetTresc.ReadOnly = true;
            this.dgcdetTresc.Width = 500;
            // 
            // F_SchematyKs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1045, 561);
            this.Controls.Add(this.splitContainer);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "F_SchematyKs";
            this.Text = "Schematy ksiegowań";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_SchematyKs_FormClosed);
            this.Shown += new System.EventHandler(this.F_SchematyKs_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_SchematyKs_KeyDown);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel1.PerformLayout();
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.panTopMain.ResumeLayout(false);
            this.panTopMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).EndInit();
            this.panTopDetail.ResumeLayout(false);
            this.panTopDetail.PerformLayout();
            this.cmsOpcje.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
