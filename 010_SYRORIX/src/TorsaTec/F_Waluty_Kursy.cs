/*
 * Lists currency exchange rates from tslKursyWalut, joined with currency names from tslWaluta, for
 * either one day or one whole month, chosen with cbUklad. The dates dzienP and dzienK bound every
 * query and are recomputed whenever the view or the date picker changes. LoadData rebuilds the
 * adapter, table and binding source on each call, and the add, delete, download and navigation
 * actions all end by calling it. Rates are downloaded one day at a time through
 * KursyWalut.PobierzKurs. Outside an MDI parent the form acts as a picker dialog: Enter,
 * double-click or btnChoose returns OK, and callers then read CurrID, CurrDataTabeli and
 * CurrSymbWal.
 */
#region Using directives

using System;
using System.Data;
using System.Drawing;
using Microsoft.Data.SqlClient;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.Common;
using gnCommonControls;
using lanroVio;
using sellaVex;

#endregion

namespace TorsaTec
{
	public partial class F_Waluty_Kursy : System.Windows.Forms.Form
	{
        /// <summary>
        /// Values match the cbUklad item order, because the combo index is cast straight to this
        /// enum (0 gives a day, 1 gives a month).
        /// </summary>
        public enum WidokKursow { dzien, miesiac}
        
        /// <summary>
        /// Holds the saved "Uklad" choice and, for MDI children, the window layout.
        /// </summary>
        private readonly lanroVio.FormSettingStore frmSettings;
		
		#region Public interface
        /// <summary>
        /// Rebuilt by every LoadData call; SaveData relies on its DeleteCommand to write removed
        /// rows back.
        /// </summary>
        private SqlDataAdapter da = null;
        /// <summary>
        /// Date picker value when it gained focus, used to reload only when the date really
        /// changed.
        /// </summary>
        private DateTime lastDate;
        
        private WidokKursow widokKursow;
        /// <summary>
        /// Inclusive query bounds; equal in day view, first and last day of the month in month
        /// view.
        /// </summary>
        private DateTime dzienP;
        private DateTime dzienK;
        /// <summary>
        /// Row filter kept across reloads, because LoadData creates a new BindingSource each time.
        /// </summary>
        private string _filtrWaluty;

        /// <summary>
        /// Both are replaced by LoadData, so a reference to the old objects taken before a reload
        /// goes stale.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();

        public F_Waluty_Kursy(string filtrWaluty = "")
        {
            InitializeComponent();
            frmSettings = new lanroVio.FormSettingStore(this.Name);
            dgMain.DataSource = bs;
            dgMain.AutoGenerateColumns = false;
            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);

            // An unparsable or missing setting falls back to 0, the day view.
            int uklad = lanroVio.ParseExtensions.ParseOrDefault<int>(frmSettings.GetSettingValue("Uklad", "0"), 0);
            cbUklad.SelectedIndex = uklad;
            // Remembers the starting index so FormClosed writes the setting only when the user
            // changed it.
            cbUklad.Tag = cbUklad.SelectedIndex;
            widokKursow = (WidokKursow)uklad;

            // Single quotes are doubled for the DataView filter syntax, so O'X becomes IDWaluty =
            // 'O''X'; an empty argument means no filter.
            _filtrWaluty = filtrWaluty != string.Empty ? string.Format("IDWaluty = '{0}'", filtrWaluty.Replace("'", "''")) : string.Empty;
            btnFilter.Checked = !string.IsNullOrEmpty(_filtrWaluty);
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public WidokKursow UstawWidokKursow {
            // Only stores the view; dzienP and dzienK follow when Shown calls UstawUkladKursow, so
            // set this before showing the form.
            set {
                widokKursow = value;
        }

        }
        /// <summary>
        /// Returns -1 when no row is current.
        /// </summary>
        public int CurrID
        {
            get {
                if (bs.Current != null)
                    return Convert.ToInt32(((System.Data.DataRowView)bs.Current)["ID"]);
                else
                    return -1;
			}
		}
        /// <summary>
        /// Falls back to today's date when no row is current.
        /// </summary>
        public DateTime CurrDataTabeli
        {
            get {
                if (bs.Current != null)
                    return Convert.ToDateTime(((System.Data.DataRowView)bs.Current)["Dzien"]);
                else
                    return DateTime.Now.Date;
            }
        }
        public string CurrSymbWal
        {
            get
            {
                if (bs.Current != null)
                    return Convert.ToString(((System.Data.DataRowView)bs.Current)["IDWaluty"]);
                else
                    return string.Empty ;
            }
        }
		
		/// <summary>
		/// ID selects the row to position on after loading; pass -1 to keep the first row.
		/// </summary>
		public void LoadData(int ID)
		{
			#region SELECT Command
			bs = new BindingSource();
			dt = new DataTable();
			
			try
			{
                // BETWEEN is inclusive, so in day view only rows dated exactly dzienP are
                // returned.
                string cmSelect = @"select KW.ID, KW.Dzien, WA.Nazwa, KW.IDWaluty, KW.Przelicznik, KW.Kurs, KW.NrTabeli, KW.Wsk,  KW.Aktualizacja, KW.Uzytkownik 
                                from tslKursyWalut KW
                                LEFT JOIN tslWaluta WA ON WA.IDWaluty = KW.IDWaluty WHERE KW.Dzien Between @DzienP AND @DzienK ORDER BY KW.Dzien, KW.IDWaluty";
				SqlCommand cm = new SqlCommand(cmSelect, lanroVio.CommonInfo.Conn);
                string cmP = "DzienP";
				cm.Parameters.Add(new SqlParameter("@" + cmP, System.Data.SqlDbType.DateTime));
                cm.Parameters["@" + cmP].SourceVersion = System.Data.DataRowVersion.Current;
				cm.Parameters["@" + cmP].SourceColumn = cmP;
				// The values come from the dzienP and dzienK fields at call time, so these must be
				// set before loading.
				cm.Parameters["@" + cmP].Value = dzienP;

                cmP = "DzienK";
                cm.Parameters.Add(new SqlParameter("@" + cmP, System.Data.SqlDbType.DateTime));
                cm.Parameters["@" + cmP].SourceVersion = System.Data.DataRowVersion.Current;
                cm.Parameters["@" + cmP].SourceColumn = cmP;
                cm.Parameters["@" + cmP].Value = dzienK;

				da = new SqlDataAdapter(cm);
				// AddWithKey also loads the table's key information into dt.
				da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
				#endregion //SELECT Command
				
				#region DELETE Command
				
                // The adapter gets only this DeleteCommand, so removed rows are the only change
                // Update can write; the grid itself is read-only.
                string cmDelete = "delete from tslKursyWalut WHERE ID=@ID";
                cm = new SqlCommand(cmDelete, lanroVio.CommonInfo.Conn);
                string cmP2 = "ID";
				cm.Parameters.Add(new SqlParameter("@" + cmP2, System.Data.SqlDbType.Int));
				cm.Parameters["@" + cmP2].SourceVersion = System.Data.DataRowVersion.Current;
				cm.Parameters["@" + cmP2].SourceColumn = cmP2;				
				
				da.DeleteCommand = cm;
				
				#endregion //DELETE Command

				da.Fill(dt);
				bs.DataSource = dt;
				

			}
			catch (SqlException ex)
			{
				// On failure the new, empty table stays bound, so the grid shows no rows.
				MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			
			dgMain.DataSource = bs;
			bindingNavi.BindingSource = bs;
            // The filter has to be set again on each new BindingSource, or it would be lost on
            // reload.
            bs.Filter = _filtrWaluty;
            btnFilter.Checked = !string.IsNullOrEmpty(_filtrWaluty);
			if (ID != -1)
			{
                // Find returns -1 when the row is filtered out or lies outside the date range; the
                // position then stays on the first row.
                int rowN = bs.Find("ID", ID);
                if (rowN >= 0)
					bs.Position=rowN;
            }
            if (dgMain.Rows.Count > 0)
				dgMain.Focus();
			
		}
		
		#endregion Public interface
		
		#region Private Code
		
		/// <summary>
		/// For a new record the dialog gets id -1; either way it gets the picked date as its
		/// default, and after OK the list reloads on the record the dialog reports.
		/// </summary>
		private void AddEdit(bool addNew)
		{
			int id=-1;
			System.Data.DataRowView rows = bs.Current as System.Data.DataRowView;
			if (addNew==false)
			{
				if (rows == null)
					return;
				id = Convert.ToInt32(rows["ID"]);
			}
			
			Form frmAdd = new F_Waluty_Kursy_Add(id, dtpKursNaDzien.Value.Date);
			try
			{
				if (frmAdd.ShowDialog() == DialogResult.OK)
				{
                    this.LoadData(((F_Waluty_Kursy_Add)frmAdd).CurrID);
				}
			}
			finally
			{
				if (frmAdd != null)
					frmAdd.Dispose();
			}
		}

		private void DeleteIt()
		{
            if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
            {
                // RemoveCurrent only marks the row as deleted in dt; SaveData then sends it
                // through the adapter's DeleteCommand.
                bs.RemoveCurrent();
                SaveData();
            }
		}

        private void FilterIt()
        {
            F_FilterBuilderForm frmFilter = new F_FilterBuilderForm((FilterDefinition[])FilterDefinition.Builder()
                .AddDate("Dzien", "Data tabeli")
                .AddString("IDWaluty", "Kod waluty")
                .AddString("Nazwa", "Nazwa"));
            
            frmFilter.DefaultField = "Nazwa";
            frmFilter.Location = new Point(this.Location.X + 20, this.Location.Y + 20);
            frmFilter.ShowDialog();
            
            bs.Filter = frmFilter.GetFiter();
            // Copied into _filtrWaluty so the chosen filter survives later calls to LoadData.
            _filtrWaluty = frmFilter.GetFiter();
            frmFilter.Dispose();
            
            btnFilter.Checked = !string.IsNullOrEmpty(bs.Filter);

        }

        /// <summary>
        /// The reload runs even if validation fails, which drops any pending change.
        /// </summary>
        private void SaveData()
        {
            if (this.Validate())
            {
                bs.EndEdit();
                da.Update(dt);
            }
            LoadData(-1);
        }
		#endregion Private Code

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void RefreshIt()
        {
            // The current row's ID is captured before the reload so the same record is selected
            // again.
            System.Data.DataRowView drvRows = bs.Current as System.Data.DataRowView;
            // Saved and restored around LoadData, which replaces the BindingSource.
            string filter = bs.Filter;
            this.LoadData(drvRows == null ? -1 : Convert.ToInt32(drvRows["ID"]));
            bs.Filter = filter;
            btnFilter.Checked = !string.IsNullOrEmpty(bs.Filter);


        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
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
            lanroVio.CommonInfo.ExtractDatagridToCSV(dgMain, lanroVio.CommonInfo.CSVSeparator, false, true, false, false);
      }

        private void F_Waluty_Kursy_Load(object sender, EventArgs e)
        {

        }

        private void F_Waluty_Kursy_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Tag holds the index from construction, so the setting is written only on change.
            if (Convert.ToInt32(cbUklad.Tag) != cbUklad.SelectedIndex)
                frmSettings.SetSettingValue("Uklad", cbUklad.SelectedIndex.ToString());
            
            // Layout is saved only for MDI children, mirroring Shown, which applies it only for
            // them.
            if (this.MdiParent != null)
                frmSettings.SaveSettings(this);
        }

        private void F_Waluty_Kursy_Shown(object sender, EventArgs e)
        {
			// Without an MDI parent the form is used as a picker, so only then is the choose
			// button shown.
			btnChoose.Visible = (this.MdiParent == null);
			
            if (this.MdiParent != null)
                frmSettings.ApplySettings(this);
            else
            {
                this.Text = "Wybierz - " + this.Text;
                this.WindowState = FormWindowState.Normal;
                this.StartPosition = FormStartPosition.CenterParent;
            }

            // dzienP and dzienK must be set before the first query, so the view is applied before
            // loading.
            UstawUkladKursow();
            LoadData(-1);
        }

        private void F_Waluty_Kursy_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            // KeyPreview is on, so these shortcuts reach the form before the focused control.
            AcceleratorKey accKey = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(accKey))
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
                    case Accelerators.Refresh:
                        RefreshIt();
                        break;
                    case Accelerators.Filter:
                        FilterIt();
                        break;
                    case Accelerators.Delete:
                        this.DeleteIt();
                        break;
                }
                e.Handled = true;
            }
           else if (e.KeyCode == System.Windows.Forms.Keys.Enter && btnChoose.Visible == true)
            {
                if (!dtpKursNaDzien.Focused)
                {
                    ChooseIt();
                    e.Handled = true;
                }
            }
        }

        private void dtpKursNaDzien_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                // Updating lastDate keeps the later Leave handler from loading a second time.
                lastDate = dtpKursNaDzien.Value.Date;
                LoadData(-1);
            }
        }

        private void ChooseIt()
        {
            // Choosing only works in picker mode and only with a current row; setting DialogResult
            // closes the modal dialog.
            if (!btnChoose.Visible)
                return;
            if (bs.Current != null)
                DialogResult = DialogResult.OK;
        }

        private void btnPrevDay_Click(object sender, EventArgs e)
        {
            // Setting Value fires ValueChanged, which recomputes dzienP and dzienK before LoadData
            // runs. AddMonths clamps the day, so 31 March minus one month gives the last day of
            // February.
            if(widokKursow == WidokKursow.dzien)
                dtpKursNaDzien.Value = dtpKursNaDzien.Value.Date.AddDays(-1);
            else
                dtpKursNaDzien.Value = dtpKursNaDzien.Value.Date.AddMonths(-1);

            LoadData(-1);
        }

        private void btnNextDay_Click(object sender, EventArgs e)
        {
            if (widokKursow == WidokKursow.dzien)
                dtpKursNaDzien.Value = dtpKursNaDzien.Value.Date.AddDays(1);
            else
                dtpKursNaDzien.Value = dtpKursNaDzien.Value.Date.AddMonths(1);
            LoadData(-1);
        }
        /// <summary>
        /// Inputs are locked during the download so the date and position cannot change while it
        /// runs; finally unlocks them even when the download throws.
        /// </summary>
        private void PobierzKurs(DateTime naDzien)
        {
            btnNextDay.Enabled = false ;
            btnPobierz.Enabled = false ;
            btnPobierzMiesiac.Enabled = false;
            btnPrevDay.Enabled = false ;
            dtpKursNaDzien.Enabled = false ;
            bindingNavi.Enabled = false ;

            try
            {
                KursyWalut kw = new KursyWalut();
                kw.PobierzKurs(naDzien);
            }
            finally
            {
                btnNextDay.Enabled = true;
                btnPobierz.Enabled = true;
                btnPobierzMiesiac.Enabled = true;
                btnPrevDay.Enabled = true ;
                dtpKursNaDzien.Enabled = true ;
                bindingNavi.Enabled = true ;
            }
        }
        private void btnPobierz_Click(object sender, EventArgs e)
        {
            // Downloads run only when at least one currency in tslWaluta has Pobierac=1.
            if (Convert.ToInt32(lanroVio.CommonInfo.ReturnSingleValueFromSQL("select COUNT(*) from tslWaluta WHERE Pobierac=1")) > 0)
            {
                PobierzKurs(dtpKursNaDzien.Value.Date);
                LoadData(-1);
            }            
            else
                MessageBox.Show("W słowniku walut nie zaznaczono żadnych walut do pobierania kursów", "Uwaga");
        }

        private void btnPobierzMiesiac_Click(object sender, EventArgs e)
        {
            if (Convert.ToInt32(lanroVio.CommonInfo.ReturnSingleValueFromSQL("select COUNT(*) from tslWaluta WHERE Pobierac=1")) > 0)
            {
                btnNextDay.Enabled = false;
                btnPobierz.Enabled = false;
                btnPobierzMiesiac.Enabled = false;
                btnPrevDay.Enabled = false;
                dtpKursNaDzien.Enabled = false;
                bindingNavi.Enabled = false;

                try
                {
                    // This local dt hides the DataTable field. The loop fetches each day from the
                    // first of dzienK's month through day dc.Day.
                    DateTime dt = new DateTime(dzienK.Year,dzienK.Month, 1);
                    DateTime dc = dzienK;
                    // In the current month the range stops at today: with dzienK on the 31st and
                    // today the 10th, days 1 to 10 are fetched. In day view dzienK is the picked
                    // day, so the run stops there.
                    if (dc.Month == DateTime.Now.Month && dc.Year == DateTime.Now.Year && dc.Day > DateTime.Now.Day)
                        dc = DateTime.Now.Date;
                    else if (dc > DateTime.Now.Date)
                        dc = dt ;
                    KursyWalut kw = new KursyWalut();

                    for (int i = 1; i <= dc.Day; i++)
                    {
                        kw.PobierzKurs(dt);
                        dt =  dt.AddDays(1);
                    }
                }
                finally
                {
                    btnNextDay.Enabled = true;
                    btnPobierz.Enabled = true;
                    btnPobierzMiesiac.Enabled = true;
                    btnPrevDay.Enabled = true;
                    dtpKursNaDzien.Enabled = true;
                    bindingNavi.Enabled = true;
                }
                LoadData(-1);
            }
            else
                MessageBox.Show("W słowniku walut nie zaznaczono żadnych walut do pobierania kursów", "Uwaga");
        }

        private void dtpKursNaDzien_Enter(object sender, EventArgs e)
        {
            lastDate = dtpKursNaDzien.Value;
        }

        private void dtpKursNaDzien_Leave(object sender, EventArgs e)
        {
            // Reloads only if the date was changed while the picker had focus.
            if (this.lastDate != this.dtpKursNaDzien.Value)
            {
                this.lastDate = this.dtpKursNaDzien.Value;
                LoadData(-1);
            }
        }
        private void UstawUkladKursow()
        {
            // Day view shows a full date with a drop-down calendar; month view shows month and
            // year with an up-down spinner and hides the single-day download button.
            if (widokKursow == WidokKursow.dzien)
            {
                dtpKursNaDzien.CustomFormat = "dd-MM-yyyy";
                dtpKursNaDzien.ShowUpDown = false;

                dzienP = dtpKursNaDzien.Value.Date;
                dzienK = dzienP;
                
                btnPobierz.Visible = true;
            }
            else
            {
                dtpKursNaDzien.CustomFormat = "MM-yyyy";
                dtpKursNaDzien.ShowUpDown = true;

                // Any day in February gives a range from 1 February to its last day, 28 or 29.
                dzienP = new DateTime(dtpKursNaDzien.Value.Year, dtpKursNaDzien.Value.Month, 1);
                dzienK = dzienP.AddMonths(1).AddDays(-1);
                
                btnPobierz.Visible = false;
            }

        }
        private void cbUklad_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Focused check skips the change made by the constructor, so only a user selection
            // reloads data.
            if (cbUklad.Focused)
            {
                widokKursow = (WidokKursow)cbUklad.SelectedIndex;
                
                UstawUkladKursow();
                LoadData(-1);
            }
        }

        /// <summary>
        /// Only recomputes the range; the reload comes from Leave, Enter or the day buttons.
        /// </summary>
        private void dtpKursNaDzien_ValueChanged(object sender, EventArgs e)
        {
            if (widokKursow == WidokKursow.dzien)
            {
                dzienP = dtpKursNaDzien.Value.Date;
                dzienK = dzienP;
            }
            else
            {
                dzienP = new DateTime(dtpKursNaDzien.Value.Year, dtpKursNaDzien.Value.Month, 1);
                dzienK = dzienP.AddMonths(1).AddDays(-1);
            }

        }
        private void btnChoose_Click(object sender, EventArgs e)
        {
            ChooseIt();
        }

        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, which must not choose anything.
            if (e.RowIndex >= 0)
                ChooseIt();
        }
	} 
} 
