/*
 * Lists the fixed-asset records of the current context and assigns the scheme passed to the
 * constructor to the rows the user selects. On load, WybierzData rebuilds the session temp table
 * #W_SCH from stwKartoteka, adding the current scheme name and the latest user record for each
 * asset. LoadData then fills a DataTable from #W_SCH and binds it to the grid and navigator.
 * Deleting a row removes it only from #W_SCH, through the adapter's DeleteCommand. OK runs one
 * UPDATE per selected row. Both steps use the shared CommonInfo.Conn, so the temp table must exist
 * on that connection before LoadData runs.
 */
using Microsoft.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

using sellaVex;
using lanroVio;

namespace TELDARO
{
    public partial class F_Schematy_Prz1 : Form
    {
        /// <summary>
        /// Window settings keyed by the form's Name; they are applied in the Shown handler and
        /// saved when the form closes.
        /// </summary>
        private readonly FormSettingStore frmSettings;

        /// <summary>
        /// Adapter from the latest LoadData; SaveData pushes changes in dt through it, so da and dt
        /// must come from the same load.
        /// </summary>
        private SqlDataAdapter? da;
        private BindingSource? bs = new();
        private DataTable? dt = new();

        // sortowanie
        private readonly int _SK;
        /// <summary>
        /// Set by WybierzData and spliced into LoadData's ORDER BY, so WybierzData must run first
        /// or the SELECT ends in an empty ORDER BY.
        /// </summary>
        private string? SortS;

        public F_Schematy_Prz1(int wSK)
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(Name);

            dgMain.DataSource = bs;
            // Only the designer columns are shown, matched by DataPropertyName, so UID and UIDuz
            // from t.* stay hidden.
            dgMain.AutoGenerateColumns = false;

            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgcNrKolejny.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcDataRoz.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataUm.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            _SK = wSK;
        }

        /// <summary>
        /// Builds a new BindingSource and DataTable on every call, so any filter set on the old
        /// BindingSource is dropped. A non-empty _UIDk moves the cursor to that row; otherwise the
        /// first row stays current.
        /// </summary>
        public void LoadData(Guid _UIDk)  // _UIDk=equals Guid.Empty - Pozycja nie ustawiona lub tylko odswież
        {
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                var cmdDataS = new SqlCommand($@"SELECT t.*,u.Uz,u.KontoUz FROM #W_SCH t  
                    LEFT OUTER JOIN stwUzytkownicy u ON t.UIDuz=u.UID  ORDER By {SortS}", CommonInfo.Conn);
                da = new SqlDataAdapter(cmdDataS);
                //  uzupełnienie DataTable o wstępne ustawienia wartości, ograniczenia, typ danych kolumn i informacje o kluczach z bazy danych
                da.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;

                // Only a DeleteCommand is set, so da.Update sends just removed rows, and it
                // deletes them from #W_SCH, not from stwKartoteka.
                SqlCommand cmdDel = new SqlCommand("DELETE FROM #W_SCH WHERE UID=@UID", CommonInfo.Conn);
                string param1 = "UID";
                cmdDel.Parameters.Add(new SqlParameter("@" + param1, SqlDbType.UniqueIdentifier));
                cmdDel.Parameters["@" + param1].SourceVersion = DataRowVersion.Current;
                cmdDel.Parameters["@" + param1].SourceColumn = param1;
                da.DeleteCommand = cmdDel;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                // After an error the form still binds the empty table, so the grid shows no rows.
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;

            // przejdz na wcześniej ustawioną pozycje
            if (_UIDk != Guid.Empty)
            {
                // Find works because UID comes in through t.*; a UID no longer present gives -1
                // and the position is left unchanged.
                int ind = bs.Find("UID", _UIDk);                       // SELECT INDEX OF ROW IN BINDING SOURCE
                if (ind >= 0) { bs.Position = ind; }    // SELECT ROW IN DATAGRIDVIEW
            }
        }

        /// <summary>
        /// Drops and recreates #W_SCH, reads the sort order and copies the current context's assets
        /// into it. Each step catches its own SqlException, so the later steps still run after an
        /// earlier one fails.
        /// </summary>
        void WybierzData()
        {
            // tworzenie tabeli pomocniczej o zaznaczonych wyborach
            string myScript = "IF ((SELECT OBJECT_ID('tempdb..#W_SCH')) IS NOT NULL) DROP TABLE #W_SCH";
            try
            {
                using SqlCommand myCommand = new()
                {
                    Connection = CommonInfo.Conn,
                    CommandType = CommandType.Text,
                    CommandText = myScript
                };
                myCommand.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
            }

            myScript = @"create table #W_SCH
            ( 	UID			uniqueidentifier,
                Rodzaj      varchar(3),
                NrKolejny   int,
                Numer       varchar(20),
                Nazwa       varchar(250),
                NazwaSK     nvarchar(100),
                DataUm      datetime,
                DataRoz     datetime,
                UIDuz		uniqueidentifier
            )";
            try
            {
                using SqlCommand myCommand = new()
                {
                    Connection = CommonInfo.Conn,
                    CommandType = CommandType.Text,
                    CommandText = myScript
                };
                myCommand.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
            }

            // stwParametry.Sortowanie chooses the order: 1 gives Rodzaj,Numer, 2 gives
            // Rodzaj,Nazwa,Numer, and any other value gives Rodzaj,NrKolejny,Numer. With no
            // parameter row the default 1 is kept.
            byte sorrtowanie = 1; //1-nr inw, 2-nazwa
            var qDataS = CommonInfo.OpenSQLDataTable($"select Sortowanie from stwParametry  WHERE JK={CommonInfo.CurrentIDContext}", false);
            if (qDataS.Rows.Count != 0) sorrtowanie = (byte)qDataS.Rows[0]["Sortowanie"];
            if (sorrtowanie == 1) SortS = " Rodzaj,Numer";
            else if (sorrtowanie == 2) SortS = " Rodzaj,Nazwa,Numer";
            else SortS = " Rodzaj,NrKolejny,Numer";
            // The subquery takes the stwUzytkownicy row with the newest DataDokumentu for each
            // asset, or NULL if there is none. The scheme name joins only against the current
            // context's schemes and is NULL when SK has no match.
            myScript =
                $@"INSERT INTO #W_SCH (UID,Rodzaj,NrKolejny,Numer,Nazwa,NazwaSK,DataUm,DataRoz,UIDuz)
                SELECT k.UID,k.Rodzaj,k.NrKolejny,k.Numer,k.Nazwa, s.Nazwa AS NazwaSK, k.DataUm, k.DataRozchodu,
                UIDuz=(SELECT TOP 1 UID FROM stwUzytkownicy WHERE UID_stwKartoteka=k.UID ORDER BY DataDokumentu DESC)
                FROM stwKartoteka  k
                LEFT OUTER JOIN (SELECT * FROM stw_slSK WHERE JK={CommonInfo.CurrentIDContext}) s ON k.SK=s.SK
                WHERE (k.JK={CommonInfo.CurrentIDContext})";
            myScript += " ORDER BY " + SortS;
            try
            {
                using SqlCommand myCommand = new()
                {
                    Connection = CommonInfo.Conn,
                    CommandType = CommandType.Text,
                    CommandText = myScript
                };
                myCommand.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
            }

        }

        void DeleteIt()
        {
            // Deletion is skipped whenever LoginHasAppsRights returns true for these arguments.
            if (CommonInfo.LoginHasAppsRights("T", true, false)) return;
            if (bs.Current == null) return;
            if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
            {
                // RemoveCurrent marks the row deleted in dt. SaveData then sends it through
                // DeleteCommand and reloads the list.
                bs.RemoveCurrent();
                SaveData();
            }
        }

        #region Zdarzenia

        /// <summary>
        /// The field keys given to the builder must match DataTable column names, because the
        /// builder's result is assigned directly as the BindingSource filter.
        /// </summary>
        void FilterIt()
        {
            F_FilterBuilderForm ffb = new F_FilterBuilderForm(
             FilterDefinition.Builder()
                .AddString("Rodzaj", "Rodzaj")
                .AddNumber("NrKolejny", "Numer kolejny")
                .AddString("Numer", "Numer inwentarzowy")
                .AddString("Nazwa", "Nazwa")
                .AddString("NazwaSK", "Dotychczasowy schemat")
                .AddDate("DataRoz", "Data rozchodu")
                .AddDate("DataUm", "Data umorzenia (B)")
                .AddString("Uz", "Użytkownik")
                .AddString("KontoUz", "Konto z TELDARO"));
            ffb.DefaultField = "Rodzaj";
            ffb.Location = new System.Drawing.Point(this.Location.X + 20, this.Location.Y + 20);
            ffb.ShowDialog();

            bs.Filter = ffb.GetFiter();
            ffb.Dispose();
        }

        void SaveData()
        {
            // Validate ends pending edits in the controls. If it fails, nothing is sent, but the
            // data is still reloaded at the first row.
            if (Validate())
            {
                bs.EndEdit();
                da.Update(dt);
            }
            LoadData(Guid.Empty);
        }

        #endregion


        #region Zdarzenia kontrolek

        private void btnFilter_Click(object sender, System.EventArgs e)
        {
            FilterIt();
        }

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void tbExportCSV_Click(object sender, System.EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain, CommonInfo.CSVSeparator, false, true, false, false);
        }

        #endregion

        #region Zdarzenia formularza

        private void F_RW_Load(object sender, System.EventArgs e)
        {
            WybierzData();
            LoadData(Guid.Empty);
        }

        private void F_RW_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void F_RW_Shown(object sender, System.EventArgs e)
        {
            // If the scheme id is not found, a message is shown and the method returns before
            // ApplySettings, so saved window settings are not restored.
            DataTable qDataS = CommonInfo.OpenSQLDataTable($"select Nazwa from stw_slSK  WHERE SK={_SK}", false);
            if (qDataS.Rows.Count == 0)
            {
                MessageBox.Show("Wystąpiły problemy z odczytem schematu"); return;
            }
            lblInfo.Text = qDataS.Rows[0]["Nazwa"] as string;
            frmSettings.ApplySettings(this);
        }

        private void F_RW_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            // Any key found in accelHash is marked handled. Only Exit, Filter and Delete do
            // anything; other mapped accelerators are swallowed.
            if (Parametry.accelHash.ContainsKey(ak))
            {
                Accelerators accel = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (accel)
                {
                    case Accelerators.Exit:
                        Close();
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
        #endregion
        private void btnNie_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The grid uses full-row selection, so SelectedRows holds every highlighted asset. The
            // bound DataRowView supplies the UID for each one.
            if (dgMain.SelectedRows.Count == 0) { MessageBox.Show("Nie zaznaczono żadnego wiersza do aktualizacji"); return; }
            panKl.Text = "Prosze czekać !!!";
            // Lets the window repaint before the update loop blocks the UI thread.
            Application.DoEvents();
            var fProgress = new F_ProgressForm
            {
                InfoMsg = "Przypisuje schemat księgowania",
                HideProgressBar = true
            };
            fProgress.Show();
            // Runs one UPDATE per row. For example, with 3 rows selected, 3 statements run and the
            // progress text shows the asset number followed by (1/3), (2/3), (3/3).
            for (int i = 0; i < dgMain.SelectedRows.Count; i++)
            {
                DataRowView rv = (DataRowView)dgMain.SelectedRows[i].DataBoundItem;
                fProgress.StepMsg = $"{(string)rv["Numer"]}  ({i + 1}/{dgMain.SelectedRows.Count})";
                CommonInfo.ExecuteNonQuerySQL($"UPDATE stwKartoteka SET SK={_SK} WHERE UID='{(Guid)rv["UID"]}'");
            }
            fProgress.Close();
            DialogResult = DialogResult.OK;
            Close();

            // After the form closes, an open F_Kartoteka, if any, gets its odsw field set to 2.
            F_Kartoteka? f1 = CommonInfo.FindFormOpen<F_Kartoteka>();
            if (f1 != null) f1.odsw = 2;
            Close();
        }

        private void dgMain_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
