/*
 * Edits a single row of fktBudzet_WykDoch in a modal dialog. When the form is first shown, it
 * loads the task list into the combo box and picks label numbering from the year of the start
 * date. It then selects the row by ID (-1 means a new row), binds every control to that row
 * through one BindingSource, and either adds a new row or begins editing the loaded one. Saving
 * stamps the user and date, then sends the row through the adapter's insert or update command. For
 * a new row it reads back the ID so callers can get it from CurrID. UstawWyswietlanie must run
 * before OpenData, and SaveData does nothing until OpenData has set drv.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;

using System.Windows.Forms;

using Microsoft.Data.SqlClient;

namespace SYRORIX
{
    public partial class F_Budzet_Rb27s_Add : Form
    {
        /// <summary>
        /// Row being edited; stays null until OpenData succeeds, and both SaveData and the Delete
        /// handler check it before use.
        /// </summary>
        private DataRowView drv;
        /// <summary>
        /// Together with _RokObr and _JK, copied into the key columns of a new row and used
        /// afterwards to look up that row's ID.
        /// </summary>
        private readonly string _OkrSpr;
        /// <summary>
        /// Used only to choose the label layout in UstawWyswietlanie; it is never written to the
        /// row.
        /// </summary>
        private readonly DateTime _dataOd;
        private readonly string _RokObr;
        private readonly Int16 _JK;
        /// <summary>
        /// -1 means a new row is being added; after a successful insert it is replaced by the ID
        /// read back from the table.
        /// </summary>
        private Int64 _ID;
        /// <summary>
        /// Built in OpenData with its select, insert and update commands; SaveData relies on it
        /// being set, which holds whenever drv is set.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// The empty table is replaced in Slowniki by the query result, which becomes the combo
        /// box's data source.
        /// </summary>
        private DataTable dtZadanie = new DataTable();

        /// <summary>
        /// Holds the zero or one rows selected by ID; bs wraps it so all bindings and the adapter
        /// work on the same rows.
        /// </summary>
        private readonly DataTable dt = new DataTable();
        private readonly BindingSource bs = new BindingSource();

        /// <summary>
        /// Only stores the arguments; no database access happens until the form's Shown event.
        /// </summary>
        public F_Budzet_Rb27s_Add(Int16 JK, string RokObr, string OkrSpr, DateTime DataOd, Int64 IDp)
        {
            InitializeComponent();
            _ID = IDp;
            _JK = JK;
            _OkrSpr = OkrSpr;
            _RokObr = RokObr;
            _dataOd = DataOd;
        }

        /// <summary>
        /// Read by the caller after the dialog closes; for a new row it holds the looked-up ID, or
        /// still -1 if that lookup found nothing.
        /// </summary>
        public Int64 CurrID => _ID;

        /// <summary>
        /// Commits the bound row to the database and closes with DialogResult.OK; on a SqlException
        /// the form stays open with the user's input intact.
        /// </summary>
        private void SaveData()
        {
            // drv is null when OpenData failed, so there is nothing to save.
            if (drv == null) return;
            try
            {
                // Stamps are written before EndEdit so they become part of the committed row
                // values the adapter sends.
                drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                drv["Aktualizacja"] = System.DateTime.Now.Date;

                // Commits the pending edit; for a row created by AddNew this is what actually adds
                // it to dt, so without it Update would find no added row to insert.
                bs.EndEdit();
                // The adapter runs InsertCommand for an added row and UpdateCommand for a modified
                // one, filling parameters from the row's current values.
                da.Update(dt);

                // The new ID is taken as the highest ID for the same JK, RokObr and OkrSpr; for
                // example, if rows 40 and 41 match, 41 is returned.
                if (_ID == -1)
                {
                    // Pobranie ID wstawionej pozycji
                    var cmd = new SqlCommand(
                        "SELECT Top 1 ID FROM fktBudzet_WykDoch  WHERE (JK=@JK) AND (RokObr=@RokObr) AND (OkrSpr=@OkrSpr) ORDER BY ID Desc", lanroVio.CommonInfo.Conn);
                    cmd.Parameters.Add("@JK", SqlDbType.SmallInt).Value = _JK;
                    // Null keys are sent as empty strings rather than DBNull.
                    cmd.Parameters.Add("@RokObr", SqlDbType.NVarChar).Value = _RokObr ?? string.Empty;
                    cmd.Parameters.Add("@OkrSpr", SqlDbType.NVarChar).Value = _OkrSpr ?? string.Empty;
                    var data = new DataTable();
                    new SqlDataAdapter(cmd).Fill(data);
                    // With no matching row, _ID stays -1 and CurrID reports -1.
                    if (data.Rows.Count > 0)
                        _ID = Convert.ToInt32(data.Rows[0]["ID"]);
                }
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (SqlException ex)
            {
                // Only SqlException is caught here; DialogResult is not set, so the dialog stays
                // open for another attempt.
                lanroVio.CommonInfo.SQLErrorHandlerMsg(ex);
            }
        }

        /// <summary>
        /// Fills the task combo box; its text is Symbol and Nazwa joined by " - " (symbol "A1" with
        /// name "X" shows "A1 - X"), and its value, Symbol, is what the binding stores in Zadanie.
        /// </summary>
        private void Slowniki()
        {
            dtZadanie = lanroVio.CommonInfo.OpenSQLDataTable(
                @"SELECT *, Napis=Symbol+' - '+Nazwa FROM fksBudzet_zad ORDER BY Symbol", false);

            cbZadanie.DisplayMember = "Napis";
            cbZadanie.ValueMember = "Symbol";
            // Setting DataSource replaces the three fixed items the designer put into the list.
            cbZadanie.DataSource = dtZadanie;

            // Starts with no selection, so no task appears chosen until the binding in OpenData
            // supplies the row's value.
            cbZadanie.SelectedItem = null;
        }

        /// <summary>
        /// Appends column numbers to the amount labels; start dates in 2022 or later hide P8 and
        /// number the labels after it one lower. For example, a start date in 2023 gives lblP9 the
        /// suffix " (8)", while 2021 gives " (9)".
        /// </summary>
        private void UstawWyswietlanie()
        {
            // The text is appended, not assigned, so this method must run only once per form
            // instance, as the Shown handler does.
            if (_dataOd.Year >= 2022)
            {
                tbP8.Visible = false;
                lblP8.Visible = false;

                lblP9.Text += " (8)";
                lblP10.Text += " (9)";
                lblP11.Text += " (10)";
                lblP12.Text += " (11)";
                lblP13.Text += " (12)";
                lblP14.Text += " (13)";
                lblP15.Text += " (14)";
            }
            else
            {
                tbP8.Visible = true;
                lblP8.Visible = true;

                lblP9.Text += " (9)";
                lblP10.Text += " (10)";
                lblP11.Text += " (11)";
                lblP12.Text += " (12)";
                lblP13.Text += " (13)";
                lblP14.Text += " (14)";
                lblP15.Text += " (15)";
            }
        }

        /// <summary>
        /// Shows the unit and period headers, builds the adapter for the row with ID _ID, binds all
        /// controls, and then starts either a new row or an edit.
        /// </summary>
        private void OpenData()
        {
            // pobranie nazwy jednostki
            var data = lanroVio.CommonInfo.OpenSQLDataTable(
                $"SELECT Nazwa FROM fksJednKalk  WHERE JK={_JK}", false);

            // If no unit matches, LJedn keeps its designer text.
            if (data.Rows.Count != 0)
            {
                LJedn.Text = Convert.ToString(_JK) + " - " + data.Rows[0]["Nazwa"];
            }
            LOkr.Text = "okres sprawozdawczy: " + _OkrSpr;

            bool ok = false;
            
            try
            {
                // With _ID equal to -1 no row matches, but Fill still creates the table's columns,
                // which the bindings and AddNew need.
                var sqlSelect = new SqlCommand(
                    $"select * from fktBudzet_WykDoch  WHERE ID='{_ID}'", lanroVio.CommonInfo.Conn);
                
                da = new SqlDataAdapter(sqlSelect);

                // AddWithKey also loads key and length information into dt, and the MaxLength
                // assignments below read that information.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // ID is not in the column list, so its value comes from the database, which is why
                // SaveData looks it up afterwards.
                var sqlInsert = new SqlCommand(@"INSERT INTO fktBudzet_WykDoch
                        (JK,RokObr,OkrSpr,Dzial,Rozdzial,Paragraf,P4,P5,P6,P7,P8,P9,P10,P11,P12,P13,P14,P15,MM,
                        SP,Zadanie,Aktualizacja, Uzytkownik)
                        VALUES
                        (@JK,@RokObr,@OkrSpr,@Dzial,@Rozdzial,@Paragraf,@P4,@P5,@P6,@P7,@P8,@P9,@P10,@P11,@P12,@P13,@P14,@P15,@MM,
                        @SP,@Zadanie,@Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);

                // Matched on ID only; JK, RokObr and OkrSpr are not changed by an edit.
                var sqlUpdate = new SqlCommand(@"UPDATE fktBudzet_WykDoch
                        SET Dzial=@Dzial,Rozdzial=@Rozdzial,Paragraf=@Paragraf,
                            P4=@P4,P5=@P5,P6=@P6,P7=@P7,P8=@P8,P9=@P9,P10=@P10,P11=@P11,P12=@P12,P13=@P13,P14=@P14,P15=@P15,MM=@MM,
                            SP=@SP,Zadanie=@Zadanie,Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                        WHERE ID=@ID", da.SelectCommand.Connection);


                // Each parameter is named "@" plus its column name and takes that column's current
                // value from the row, so SourceColumn must match the column names in dt exactly.
                string nm;

                nm = "JK";
                sqlInsert.Parameters.Add(new SqlParameter("@" + nm, SqlDbType.SmallInt));
                sqlInsert.Parameters["@" + nm].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + nm].SourceColumn = nm;

                nm = "RokObr";
                sqlInsert.Parameters.Add(new SqlParameter("@" + nm, SqlDbType.NVarChar));
                sqlInsert.Parameters["@" + nm].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + nm].SourceColumn = nm;

                nm = "OkrSpr";
                sqlInsert.Parameters.Add(new SqlParameter("@" + nm, SqlDbType.NVarChar));
                sqlInsert.Parameters["@" + nm].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + nm].SourceColumn = nm;

                nm = "Dzial";
                sqlInsert.Parameters.Add(new SqlParameter("@" + nm, SqlDbType.NVarChar));
                sqlInsert.Parameters["@" + nm].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + nm].SourceColumn = nm;

                nm = "Rozdzial";
                sqlInsert.Parameters.Add(new SqlParameter("@" + nm, SqlDbType.NVarChar));
                sqlInsert.Parameters["@" + nm].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + nm].SourceColumn = nm;

                nm = "Paragraf";
                sqlInsert.Parameters.Add(new SqlParameter("@" + nm, SqlDbType.NVarChar));
                sqlInsert.Parameters["@" + nm].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + nm].SourceColumn = nm;

                nm = "P4";
                sqlInsert.Parameters.Add(new SqlParameter("@" + nm, SqlDbType.Decimal));
                sqlInsert.Parameters["@" + nm].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + nm].SourceColumn = nm;

                nm = "P5";
                sqlInsert.Parameters.Add(new SqlParameter("@" + nm, SqlDbType.Decimal));
                sqlInsert.Parameters["@" + nm].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + nm].SourceColumn = nm;

                nm = "P6";
                sqlInsert.Parameters.Add(new SqlParameter("@" + nm, SqlDbType.Decimal));
                sqlInsert.Parameters["@" + nm].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + nm].SourceColumn = nm;

                nm = "P7";
                sqlInsert.Parameters.Add(new SqlParameter("@" + nm, SqlDbType.Decimal));
                sqlInsert.Parameters["@" + nm].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + nm].SourceColumn = nm;

                nm = "P8";
                sqlInsert.Parameters.Add(new SqlParameter("@" + nm, SqlDbType.Decimal));
                sqlInsert.Parameters["@" + nm].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + nm].SourceColumn = nm;

                nm = "P9";
                sqlInsert.Parameters.Add(new SqlParameter("@" + nm, SqlDbType.Decimal));
                sqlInsert.Parameters["@" + nm].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + nm].SourceColumn = nm;

                nm = "P10";
                sqlInsert.Parameters.Add(new SqlParameter("@" + nm, SqlDbType.Decimal));
                sqlInsert.Parameters["@" + nm].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + nm].SourceColumn = nm;
                nm = "P11";
                sqlInsert.Parameters.Add(new SqlParameter("@" + nm, SqlDbType.Decimal));
                sqlInsert.Parameters["@" + nm].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + nm].SourceColumn = nm;

                nm = "P12";
                sqlInsert.Parameters.Add(new SqlParameter("@" + nm, SqlDbType.Decimal));
                sqlInsert.Parameters["@" + nm].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + nm].SourceColumn = nm;

                nm = "P13";
                sqlInsert.Parameters.Add(new SqlParameter("@" + nm, SqlDbType.Decimal));
                sqlInsert.Parameters["@" + nm].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + nm].SourceColumn = nm;

                nm = "P14";
                sqlInsert.Parameters.Add(new SqlParameter("@" + nm, SqlDbType.Decimal));
                sqlInsert.Parameters["@" + nm].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + nm].SourceColumn = nm;

                nm = "P15";
                sqlInsert.Parameters.Add(new SqlParameter("@" + nm, SqlDbType.Decimal));
                sqlInsert.Parameters["@" + nm].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + nm].SourceColumn = nm;

                nm = "MM";
                sqlInsert.Parameters.Add(new SqlParameter("@" + nm, SqlDbType.Decimal));
                sqlInsert.Parameters["@" + nm].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + nm].SourceColumn = nm;

                nm = "SP";
                sqlInsert.Parameters.Add(new SqlParameter("@" + nm, SqlDbType.Bit));
                sqlInsert.Parameters["@" + nm].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + nm].SourceColumn = nm;

                nm = "Zadanie";
                sqlInsert.Parameters.Add(new SqlParameter("@" + nm, SqlDbType.VarChar));
                sqlInsert.Parameters["@" + nm].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + nm].SourceColumn = nm;

                nm = "Aktualizacja";
                sqlInsert.Parameters.Add(new SqlParameter("@" + nm, SqlDbType.DateTime));
                sqlInsert.Parameters["@" + nm].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + nm].SourceColumn = nm;

                nm = "Uzytkownik";
                sqlInsert.Parameters.Add(new SqlParameter("@" + nm, SqlDbType.NVarChar));
                sqlInsert.Parameters["@" + nm].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + nm].SourceColumn = nm;

                // ID appears only in the update command, as its WHERE key.
                nm = "ID";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + nm, SqlDbType.BigInt));
                sqlUpdate.Parameters["@" + nm].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + nm].SourceColumn = nm;

                nm = "Dzial";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + nm, SqlDbType.NVarChar));
                sqlUpdate.Parameters["@" + nm].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + nm].SourceColumn = nm;

                nm = "Rozdzial";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + nm, SqlDbType.NVarChar));
                sqlUpdate.Parameters["@" + nm].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + nm].SourceColumn = nm;

                nm = "Paragraf";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + nm, SqlDbType.NVarChar));
                sqlUpdate.Parameters["@" + nm].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + nm].SourceColumn = nm;

                nm = "P4";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + nm, SqlDbType.Decimal));
                sqlUpdate.Parameters["@" + nm].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + nm].SourceColumn = nm;

                nm = "P5";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + nm, SqlDbType.Decimal));
                sqlUpdate.Parameters["@" + nm].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + nm].SourceColumn = nm;

                nm = "P6";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + nm, SqlDbType.Decimal));
                sqlUpdate.Parameters["@" + nm].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + nm].SourceColumn = nm;

                nm = "P7";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + nm, SqlDbType.Decimal));
                sqlUpdate.Parameters["@" + nm].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + nm].SourceColumn = nm;

                nm = "P8";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + nm, SqlDbType.Decimal));
                sqlUpdate.Parameters["@" + nm].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + nm].SourceColumn = nm;

                nm = "P9";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + nm, SqlDbType.Decimal));
                sqlUpdate.Parameters["@" + nm].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + nm].SourceColumn = nm;

                nm = "P10";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + nm, SqlDbType.Decimal));
                sqlUpdate.Parameters["@" + nm].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + nm].SourceColumn = nm;
                nm = "P11";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + nm, SqlDbType.Decimal));
                sqlUpdate.Parameters["@" + nm].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + nm].SourceColumn = nm;

                nm = "P12";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + nm, SqlDbType.Decimal));
                sqlUpdate.Parameters["@" + nm].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + nm].SourceColumn = nm;

                nm = "P13";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + nm, SqlDbType.Decimal));
                sqlUpdate.Parameters["@" + nm].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + nm].SourceColumn = nm;

                nm = "P14";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + nm, SqlDbType.Decimal));
                sqlUpdate.Parameters["@" + nm].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + nm].SourceColumn = nm;

                nm = "P15";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + nm, SqlDbType.Decimal));
                sqlUpdate.Parameters["@" + nm].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + nm].SourceColumn = nm;

                nm = "MM";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + nm, SqlDbType.Decimal));
                sqlUpdate.Parameters["@" + nm].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + nm].SourceColumn = nm;

                nm = "SP";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + nm, SqlDbType.Bit));
                sqlUpdate.Parameters["@" + nm].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + nm].SourceColumn = nm;

                nm = "Zadanie";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + nm, SqlDbType.VarChar));
                sqlUpdate.Parameters["@" + nm].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + nm].SourceColumn = nm;

                nm = "Aktualizacja";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + nm, SqlDbType.DateTime));
                sqlUpdate.Parameters["@" + nm].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + nm].SourceColumn = nm;

                nm = "Uzytkownik";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + nm, SqlDbType.NVarChar));
                sqlUpdate.Parameters["@" + nm].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + nm].SourceColumn = nm;

                // Only insert and update commands are set; the adapter has no delete command.
                da.InsertCommand = sqlInsert;
                da.UpdateCommand = sqlUpdate;

                da.Fill(dt);

                ok = true;

            }
            catch (Exception ex)
            {
                // On any failure the message is shown and ok stays false, so nothing is bound, drv
                // stays null and SaveData has no effect.
                MessageBox.Show(ex.Message);
            }

            if (ok)
            {
                // All bindings go through bs so that AddNew, Current and ResetCurrentItem act on
                // the same row the controls show.
                bs.DataSource = dt;

                // OnPropertyChanged writes each change to the row as it is typed, rather than when
                // focus leaves the control.
                tbDzial.DataBindings.Add("Text", bs, "Dzial", true, DataSourceUpdateMode.OnPropertyChanged);
                // Limits typing to the column length read from the schema.
                tbDzial.MaxLength = dt.Columns["Dzial"].MaxLength;

                tbRozdzial.DataBindings.Add("Text", bs, "Rozdzial", true, DataSourceUpdateMode.OnPropertyChanged);
                tbRozdzial.MaxLength = dt.Columns["Rozdzial"].MaxLength;

                tbParagraf.DataBindings.Add("Text", bs, "Paragraf", true, DataSourceUpdateMode.OnPropertyChanged);
                tbParagraf.MaxLength = dt.Columns["Paragraf"].MaxLength;


                // "N2" shows amounts with two decimals and group separators; because formatting is
                // enabled, typed text is parsed back to the decimal column.
                tbP4.DataBindings.Add("Text", bs, "P4", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                tbP5.DataBindings.Add("Text", bs, "P5", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                tbP6.DataBindings.Add("Text", bs, "P6", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                tbP7.DataBindings.Add("Text", bs, "P7", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                // P8 is bound only for start dates before 2022; otherwise the form never touches
                // that column.
                if (tbP8.Visible)
                    tbP8.DataBindings.Add("Text", bs, "P8", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                tbP9.DataBindings.Add("Text", bs, "P9", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                tbP10.DataBindings.Add("Text", bs, "P10", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                tbP11.DataBindings.Add("Text", bs, "P11", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                tbP12.DataBindings.Add("Text", bs, "P12", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                tbP13.DataBindings.Add("Text", bs, "P13", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                tbP14.DataBindings.Add("Text", bs, "P14", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                tbP15.DataBindings.Add("Text", bs, "P15", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                tbMM.DataBindings.Add("Text", bs, "MM", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                cbZadanie.DataBindings.Add("SelectedValue", bs, "Zadanie", true, DataSourceUpdateMode.OnPropertyChanged);
                chSS.DataBindings.Add("Checked", bs, "SP", true, DataSourceUpdateMode.OnPropertyChanged);


                // These read-only fields use the default update mode, since they only display the
                // stamps set in code.
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");


                // New row: AddNew creates a pending row that becomes part of dt only at EndEdit in
                // SaveData.
                if (_ID == -1)
                {
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["JK"] = _JK;
                    drv["RokObr"] = _RokObr;
                    drv["OkrSpr"] = _OkrSpr;
                    // SP is given 0 so the checkbox binding starts unchecked instead of reading
                    // DBNull.
                    drv["SP"] = 0;

                    drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;

                    // Refreshes the controls so they show the key and stamp values just written
                    // directly to drv.
                    bs.ResetCurrentItem();
                }
                else
                {
                    // Existing row: the single loaded row is put into edit mode, and EndEdit in
                    // SaveData commits it.
                    drv = bs.Current as DataRowView;
                    drv.BeginEdit();
                }
            }
        }

        /// <summary>
        /// KeyPreview is set, so the form sees keys before its controls. A key found in the shared
        /// accelerator map closes or saves the form and is marked handled, even when it maps to
        /// neither action.
        /// </summary>
        private void F_Budzet_Rb27s_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            lanroVio.AcceleratorKey accKey = new lanroVio.AcceleratorKey(e.KeyData);
            if (lanroVio.Parametry.accelHash.ContainsKey(accKey))
            {
                lanroVio.Accelerators accelerator = (lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData];
                switch (accelerator)
                {
                    case lanroVio.Accelerators.Exit:
                        this.Close();
                        break;
                    case lanroVio.Accelerators.Save:
                        this.SaveData();
                        break;
                }
                e.Handled = true;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// brnExit also carries DialogResult.Cancel, so the caller sees Cancel when the form closes
        /// this way.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tbDzial_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbDzial, string.Empty);
        }

        /// <summary>
        /// An empty field cancels validation and shows the error icon; with AutoValidate set to
        /// EnableAllowFocusChange, focus can still move away while the error stays shown.
        /// </summary>
        private void tbDzial_Validating(object sender, CancelEventArgs e)
        {
            // Only empty text fails; any non-empty value passes.
            e.Cancel = (tbDzial.Text.Length == 0);
            if (e.Cancel) errorProv.SetError(tbDzial, "Pole wymagane");
        }

        private void tbRozdzial_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbRozdzial, string.Empty);
        }

        private void tbRozdzial_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = (tbRozdzial.Text.Length == 0);
            if (e.Cancel) errorProv.SetError(tbRozdzial, "Pole wymagane");
        }

        private void tbParagraf_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbParagraf, string.Empty);
        }

        private void tbParagraf_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = (tbParagraf.Text.Length == 0);
            if (e.Cancel) errorProv.SetError(tbParagraf, "Pole wymagane");
        }

        /// <summary>
        /// Loading runs on Shown, not in the constructor. Slowniki must precede the Zadanie binding
        /// so the combo box has values to match, and UstawWyswietlanie must precede OpenData
        /// because P8 is bound only when tbP8 is visible.
        /// </summary>
        private void F_Budzet_Rb27s_Add_Shown(object sender, EventArgs e)
        {
            Slowniki();
            UstawWyswietlanie();
            OpenData();

        }

        /// <summary>
        /// Delete clears the task: the row gets DBNull, the binding is refreshed, and the selection
        /// is removed, because a DropDownList combo box offers no empty item to pick.
        /// </summary>
        private void cbZadanie_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && this.drv != null)
            {
                this.drv["Zadanie"] = DBNull.Value;
                bs.ResetCurrentItem();
                cbZadanie.SelectedItem = null;
            }
        }
    }
}
