/*
 * Edits one CSV import template kept in the fksTransTxt table: the row with Lp=0 holds the file
 * parameters, and rows with Lp greater than 0 give the column order, one row per column. On load
 * the encoding list is built, OpenData fills the header row through a SqlDataAdapter (or adds a
 * fresh row when the ID is -1), the controls are bound to that row, and OpenDetails fills the two
 * list boxes. The add, remove, move and free-field actions change only the order list and raise
 * needSaveDetail. SaveData then validates, writes the header through the adapter and, only when
 * that flag is set, rewrites the detail rows from the list.
 */
using gnCommonControls;
using lanroVio;
using Microsoft.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace SYRORIX
{
    public partial class F_SzablonyCSV : Form
    {
        /// <summary>
        /// Record ID of the header row; -1 means a new template is being created, and that value
        /// decides the new-versus-edit path in OpenData, SaveData and the constructor.
        /// </summary>
        private readonly int _ID = -1;
        /// <summary>
        /// Template kind stored in column TT; it scopes every query on the table, including number
        /// generation and detail rows.
        /// </summary>
        private readonly String _typ = String.Empty;
        /// <summary>
        /// Holds at most the one header row (Lp=0) fetched by ID, and is the table the adapter
        /// writes back.
        /// </summary>
        readonly DataTable dt = new();
        readonly BindingSource bs = new();

        /// <summary>
        /// Created in OpenData with insert and update commands; SaveData relies on it, so SaveData
        /// can only run after a successful OpenData.
        /// </summary>
        SqlDataAdapter? da;
        /// <summary>
        /// The bound header row; both SaveData and OpenDetails read Nr from it, so it must be set
        /// before either runs.
        /// </summary>
        DataRowView? drv;

        /// <summary>
        /// Field names offered in the left list; null for every kind other than "D", which leaves
        /// that list empty.
        /// </summary>
        readonly List<PolImpDekStruct>? listaTypowPol;
        DataTable? dtSzczegoly;
        DataTable? dtKodowanie;

        /// <summary>
        /// Set by any change to the column order; without it SaveData leaves the detail rows
        /// untouched.
        /// </summary>
        private Boolean needSaveDetail = false;

        /// <summary>
        /// Only the ID and kind are stored here; data loading waits for the Load event, after the
        /// controls exist.
        /// </summary>
        public F_SzablonyCSV(int ID, String typ)
        {
            InitializeComponent();
            _ID = ID;
            _typ = typ;

            // For an existing template the stored TT replaces the passed kind, so the field list
            // below follows the database; a missing value becomes an empty string.
            if (_ID != -1)
            {
                // nadpisz typ ze znajdującego się w bazie
                _typ = CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT TT FROM fksTransTxt WHERE ID={0}", _ID)) as String ?? String.Empty;
            }

            // Only kind "D" gets a catalogue of known fields; other kinds can hold only free
            // fields typed by the user.
            if (_typ == "D")
            {
                listaTypowPol = ListaPolDekrClass.ListaPolDekr();
            }
            else
            {
                listaTypowPol = null;
            }
        }

        private void OpenData()
        {
            Boolean openOk = false;
            try
            {
                // Lp=0 restricts the fill to the header row; with ID -1 no row matches and dt gets
                // only its schema.
                SqlCommand selectCommand = new(String.Format(@"SELECT ID, TT, Nr, Lp, Typ, Format, Ogr, LinieP, LinieK, Sep, Kodowanie, Aktualizacja, Uzytkownik  from fksTransTxt WHERE (Lp=0) AND ID={0}", _ID), CommonInfo.Conn);

                da = new SqlDataAdapter(selectCommand);
                // AddWithKey loads the key and column sizes, which the Load handler reads as
                // MaxLength for the text boxes.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // The trailing SELECT fills the @ID output parameter with the identity created by
                // this insert.
                SqlCommand insertCommand = new("insert into fksTransTxt (TT, Nr, Lp, Typ, Format, Ogr, LinieP, LinieK, Sep, Kodowanie, Aktualizacja, Uzytkownik)\r\n" +
                                               "VALUES (@TT, @Nr, @Lp, @Typ, @Format, @Ogr, @LinieP, @LinieK, @Sep, @Kodowanie, @Aktualizacja, @Uzytkownik)\r\n" +
                                               "SELECT @ID = SCOPE_IDENTITY()",
                                               da.SelectCommand.Connection);

                SqlCommand updateCommand = new("UPDATE fksTransTxt \r\n" +
                                               "SET Typ=@Typ, Format=@Format, Ogr=@Ogr, LinieP = @LinieP, LinieK = @LinieK, Sep=@Sep, Kodowanie=@Kodowanie, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik\r\n" +
                                               "WHERE ID=@ID",
                                               da.SelectCommand.Connection);

                // Add Parameters to Command Collection
                var pname = "ID";
                // The output parameter has no SourceColumn, so the new identity is not copied back
                // into the row by the adapter.
                insertCommand.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.Int));
                insertCommand.Parameters["@" + pname].Direction = ParameterDirection.Output;

                pname = "TT";
                insertCommand.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.VarChar));
                // Each input parameter takes the row's Current value from the column of the same
                // name when the adapter runs the command.
                insertCommand.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pname].SourceColumn = pname;

                pname = "Nr";
                insertCommand.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.TinyInt));
                insertCommand.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pname].SourceColumn = pname;

                pname = "Lp";
                insertCommand.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.SmallInt));
                insertCommand.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pname].SourceColumn = pname;

                pname = "Typ";
                insertCommand.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.VarChar));
                insertCommand.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pname].SourceColumn = pname;

                pname = "Format";
                insertCommand.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.VarChar));
                insertCommand.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pname].SourceColumn = pname;

                pname = "Ogr";
                insertCommand.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.VarChar));
                insertCommand.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pname].SourceColumn = pname;

                pname = "LinieP";
                insertCommand.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.TinyInt));
                insertCommand.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pname].SourceColumn = pname;

                pname = "LinieK";
                insertCommand.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.TinyInt));
                insertCommand.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pname].SourceColumn = pname;

                pname = "Sep";
                insertCommand.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.VarChar));
                insertCommand.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pname].SourceColumn = pname;

                pname = "Kodowanie";
                insertCommand.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.TinyInt));
                insertCommand.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pname].SourceColumn = pname;

                pname = "Aktualizacja";
                insertCommand.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.DateTime));
                insertCommand.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pname].SourceColumn = pname;

                pname = "Uzytkownik";
                insertCommand.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pname].SourceColumn = pname;

                // The update command changes only the format fields and audit data; TT, Nr and Lp
                // are not in its SET list, so the version number cannot change after creation.
                pname = "ID";
                updateCommand.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.Int));
                updateCommand.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pname].SourceColumn = pname;

                pname = "Typ";
                updateCommand.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.VarChar));
                updateCommand.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pname].SourceColumn = pname;

                pname = "Format";
                updateCommand.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.VarChar));
                updateCommand.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pname].SourceColumn = pname;

                pname = "Ogr";
                updateCommand.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.VarChar));
                updateCommand.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pname].SourceColumn = pname;

                pname = "LinieP";
                updateCommand.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.TinyInt));
                updateCommand.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pname].SourceColumn = pname;

                pname = "LinieK";
                updateCommand.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.TinyInt));
                updateCommand.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pname].SourceColumn = pname;

                pname = "Sep";
                updateCommand.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.VarChar));
                updateCommand.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pname].SourceColumn = pname;

                pname = "Kodowanie";
                updateCommand.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.TinyInt));
                updateCommand.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pname].SourceColumn = pname;

                pname = "Aktualizacja";
                updateCommand.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.DateTime));
                updateCommand.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pname].SourceColumn = pname;

                pname = "Uzytkownik";
                updateCommand.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pname].SourceColumn = pname;

                da.InsertCommand = insertCommand;
                da.UpdateCommand = updateCommand;

                // Fill runs the SELECT; any exception lands in the catch, shows its message and
                // leaves openOk false, so no row is bound.
                da.Fill(dt);
                openOk = true;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            if (openOk)
            {
                bs.DataSource = dt;
                // New template: a blank row gets defaults, including the next free version number
                // and the first date format in the combo list.
                if (_ID == -1)
                {
                    bs.AddNew();
                    drv = bs.Current as DataRowView;

                    drv!["Nr"] = GetNewNr();
                    // Lp 0 marks this row as the template header, the same filter used by the
                    // SELECT.
                    drv["LP"] = 0;
                    drv["TT"] = _typ;
                    drv["Format"] = cbFormatDaty.Items[0].ToString();
                    drv["Sep"] = CommonInfo.CSVSeparator;
                    drv["LinieP"] = 0;
                    drv["LinieK"] = 0;
                    // Encoding 0 is the first entry of the list built in the Load handler.
                    drv["Kodowanie"] = 0;
                    drv["Aktualizacja"] = DateTime.Now;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    // Pushes the values written straight into the row out to any bound controls.
                    bs.ResetCurrentItem();
                }
                else
                {
                    drv = bs.Current as DataRowView;
                    // Existing template: the row is put into edit mode, and the version number
                    // controls are disabled because the update command never writes Nr.
                    drv!.BeginEdit();

                    lblWersjaSzablonu.Enabled = false;
                    btnGenNrWersji.Enabled = false;
                    tbNr.Enabled = false;

                    bs.ResetCurrentItem();
                }
            }
        }

        private void SaveData()
        {
            // validate winform controls
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    try
                    {
                        tbNazwa.Focus();

                        // Audit columns are stamped just before the write, so they show the last
                        // save even when nothing else changed.
                        drv!["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;

                        // EndEdit commits the row view edits into dt; Update then runs the insert
                        // or update command by the row state.
                        bs.EndEdit();
                        da!.Update(dt);

                        // Detail rows are replaced as a whole: for an existing template the old
                        // ones with LP>0 are deleted first, and a new template has no such rows
                        // under its fresh number.
                        if (needSaveDetail)
                        {
                            // usuń poprzednie opisy szablonu
                            if (_ID != -1)
                            {
                                CommonInfo.ExecuteNonQuerySQL(String.Format("DELETE FROM fksTransTxt WHERE TT='{0}' AND Nr={1} AND LP>0", _typ, Convert.ToByte(drv["Nr"])));
                            }

                            // Lp follows the list order from 1; for example a list Konto, ~Opis,
                            // Kwota becomes rows with Lp 1, 2 and 3, and free fields keep their
                            // "~" name as Typ.
                            short Lp = 1;
                            foreach (string item in lbKolejnoscPol.Items)
                            {
                                CommonInfo.ExecuteNonQuerySQL(String.Format("INSERT INTO fksTransTxt (TT, Nr, Lp, Typ, Aktualizacja, Uzytkownik) VALUES ('{0}', {1}, {2}, '{3}', GETDATE(), '{4}')",
                                                      _typ.Replace("'", "''"), Convert.ToByte(drv["Nr"]), Lp, item.Replace("'", "''"), CommonInfo.LoginName?.Replace("'", "''")));
                                Lp++;
                            }
                        }

                        // The OK result and close happen only when every step above finished
                        // without a SqlException.
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (SqlException slex)
                    {
                        // A database error keeps the form open with its edits, so the user can
                        // retry.
                        CommonInfo.SQLErrorHandlerMsg(slex);
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Moves the first selected entry of the order list by the given offset, -1 for up and 1
        /// for down.
        /// </summary>
        private void MoveItem(int direction)
        {
            // Checking selected item
            if (lbKolejnoscPol.SelectedItem == null || lbKolejnoscPol.SelectedIndex < 0)
            {
                return; // No selected item - nothing to do
            }

            // Calculate new index using move direction
            int newIndex = lbKolejnoscPol.SelectedIndex + direction;

            // Checking bounds of the range
            if (newIndex < 0 || newIndex >= lbKolejnoscPol.Items.Count)
            {
                return; // Index out of range - nothing to do
            }

            object selected = lbKolejnoscPol.SelectedItem;

            // Removing removable element
            lbKolejnoscPol.Items.Remove(selected);
            // Insert it in new position
            lbKolejnoscPol.Items.Insert(newIndex, selected);

            // Restore selection
            lbKolejnoscPol.SetSelected(newIndex, true);

            // Any completed move marks the order for saving.
            needSaveDetail = true;
        }

        /// <summary>
        /// Rebuilds both lists from the database: the saved column order on the right, and on the
        /// left the known fields not yet used.
        /// </summary>
        private void OpenDetails()
        {
            lbPolaDostepne.Items.Clear();
            lbKolejnoscPol.Items.Clear();

            // A header without a number queries Nr -1, which here yields an empty order list.
            short Nr = -1;
            if (drv!["Nr"] != DBNull.Value)
            {
                Nr = Convert.ToInt16(drv["Nr"]);
            }
            dtSzczegoly = new DataTable();

            dtSzczegoly = CommonInfo.OpenSQLDataTable(String.Format("SELECT LP, Typ FROM fksTransTxt WHERE TT='{0}' AND (Nr = {1}) AND(Lp > 0) ORDER By lp", _typ, Nr), false, null);

            for (int i = 0; i < dtSzczegoly.Rows.Count; i++)
            {
                String NazwaKolumny = dtSzczegoly.Rows[i]["Typ"] as String ?? String.Empty;

                // A detail row with an empty Typ is shown as "~Pole" plus its Lp, so for Lp 4 it
                // reads "~Pole 4".
                if (NazwaKolumny == String.Empty)
                {
                    // wpisana kolumna użytkownika z indeksem
                    NazwaKolumny = String.Format("~Pole {0}", Convert.ToInt16(dtSzczegoly.Rows[i]["Lp"]));
                }
                lbKolejnoscPol.Items.Add(NazwaKolumny);
            }

            // utwórz listę tylko na podstawie typów dekretacji
            if (listaTypowPol != null)
            {
                // Names already in the order list are left out, so no field appears in both lists.
                for (int i = 0; i < listaTypowPol.Count; i++)
                {
                    if (lbKolejnoscPol.FindStringExact(listaTypowPol[i].nazwa) < 0)
                    {
                        lbPolaDostepne.Items.Add(listaTypowPol[i].nazwa);
                    }
                }
            }
        }

        /// <summary>
        /// Moves the selected known fields to the end of the order list, keeping their selection
        /// order.
        /// </summary>
        private void AddSelected()
        {
            if (lbPolaDostepne.SelectedItems.Count > 0)
            {
                foreach (object item in lbPolaDostepne.SelectedItems)
                {
                    lbKolejnoscPol.Items.Add(item.ToString());
                }

                // Removal goes from the last selected entry to the first, because each removal
                // changes the selected items collection.
                for (int i = lbPolaDostepne.SelectedItems.Count - 1; i >= 0; i--)
                {
                    lbPolaDostepne.Items.Remove(lbPolaDostepne.SelectedItems[i]);
                }

                needSaveDetail = true;
            }
        }

        /// <summary>
        /// Moves selected entries back out of the order list; known fields return to the left list,
        /// while free fields with a "~" prefix are simply dropped.
        /// </summary>
        private void RemoveSelected()
        {
            if (lbKolejnoscPol.SelectedItems.Count > 0)
            {
                foreach (object item in lbKolejnoscPol.SelectedItems)
                {
                    // Pomiń pola dowolne (z prefiksem ~)
                    if (!item.ToString()!.StartsWith("~"))
                    {
                        lbPolaDostepne.Items.Add(item.ToString());
                    }
                }

                // Removed from the end backwards for the same reason as in AddSelected.
                for (int i = lbKolejnoscPol.SelectedItems.Count - 1; i >= 0; i--)
                {
                    lbKolejnoscPol.Items.Remove(lbKolejnoscPol.SelectedItems[i]);
                }

                needSaveDetail = true;
            }
        }

        /// <summary>
        /// Next version number for this kind: one above the highest Nr among its header rows.
        /// </summary>
        private Byte GetNewNr()
        {
            return (Byte)(Convert.ToByte(CommonInfo.ReturnSingleValueFromSQL(String.Format("SELECT MAX(Nr) FROM fksTransTXT WHERE (TT='{0}') AND (Lp=0)", _typ))) + 1);
        }

        /// <summary>
        /// Gets a new number only while the number box is enabled, which is only the new-template
        /// case, and shows it at once.
        /// </summary>
        private void RefreshNo()
        {
            if (tbNr.Enabled)
            {
                drv!["Nr"] = GetNewNr();
                bs.ResetCurrentItem();
            }
        }

        #region Formularz

        private void F_SzablonyCSV_Load(object sender, EventArgs e)
        {
            // Each encoding is stored by its ID in the Kodowanie column; the bound table replaces
            // the entries set in the designer.
            dtKodowanie = new DataTable();
            dtKodowanie.Columns.Add("ID", typeof(int));
            dtKodowanie.Columns.Add("Nazwa", typeof(string));
            dtKodowanie.Rows.Add(new object[] { 0, "wg ustawień komputera" });
            dtKodowanie.Rows.Add(new object[] { 1, "iso-8859-2" });
            dtKodowanie.Rows.Add(new object[] { 2, "UTF-8" });
            dtKodowanie.Rows.Add(new object[] { 3, "CP852" });
            dtKodowanie.Rows.Add(new object[] { 4, "windows-1250" });
            cbKodowanie.DisplayMember = "Nazwa";
            cbKodowanie.ValueMember = "ID";
            cbKodowanie.DataSource = dtKodowanie;

            // Bindings are added only after OpenData, so the binding source already has its
            // current row when they attach.
            OpenData();

            tbNr.DataBindings.Add("Text", bs, "Nr", true, DataSourceUpdateMode.OnPropertyChanged, String.Empty);
            // Three digits cover the byte range of the number; LinieP and LinieK get the same
            // limit below.
            tbNr.MaxLength = 3;

            tbNazwa.DataBindings.Add("Text", bs, "Typ", true, DataSourceUpdateMode.OnPropertyChanged, String.Empty);
            // MaxLength comes from the column size in the schema loaded with AddWithKey.
            tbNazwa.MaxLength = dt.Columns["Typ"]!.MaxLength;

            cbFormatDaty.DataBindings.Add("Text", bs, "Format", true, DataSourceUpdateMode.OnPropertyChanged, String.Empty);
            cbFormatDaty.MaxLength = dt.Columns["Format"]!.MaxLength;

            // Bound by SelectedValue so the stored ID, not the shown name, goes into the row.
            cbKodowanie.DataBindings.Add("SelectedValue", bs, "Kodowanie", true, DataSourceUpdateMode.OnPropertyChanged);

            tbSep.DataBindings.Add("Text", bs, "Sep", true, DataSourceUpdateMode.OnPropertyChanged, String.Empty);
            tbSep.MaxLength = dt.Columns["Sep"]!.MaxLength;

            tbOgr.DataBindings.Add("Text", bs, "Ogr", true, DataSourceUpdateMode.OnPropertyChanged, String.Empty);
            tbOgr.MaxLength = dt.Columns["Ogr"]!.MaxLength;

            tbLinieP.DataBindings.Add("Text", bs, "LinieP", true, DataSourceUpdateMode.OnPropertyChanged, String.Empty);
            tbLinieP.MaxLength = 3;
            tbLinieK.DataBindings.Add("Text", bs, "LinieK", true, DataSourceUpdateMode.OnPropertyChanged, String.Empty);
            tbLinieK.MaxLength = 3;

            tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja", true, DataSourceUpdateMode.OnPropertyChanged, String.Empty);
            tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik", true, DataSourceUpdateMode.OnPropertyChanged, String.Empty);

            // The details depend on Nr in the bound row, so they load last.
            this.OpenDetails();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion Formularz

        /// <summary>
        /// With KeyPreview on, the form sees keys before its controls; a key is marked handled only
        /// when it is found in the shared accelerator table.
        /// </summary>
        private void F_SzablonyCSV_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey ak = new(e.KeyData);

            if (Parametry.accelHash.ContainsKey(ak))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Save:
                        SaveData();
                        break;

                    // Refresh gets a new version number only when the number box has focus;
                    // elsewhere the key is handled and does nothing.
                    case Accelerators.Refresh:
                        if (tbNr.Focused)
                        {
                            RefreshNo();
                        }
                        break;

                    case Accelerators.Exit:
                        Close();
                        break;
                }

                e.Handled = true;
            }
        }

        private void btnAddFields_Click(object sender, EventArgs e)
        {
            AddSelected();
        }

        private void btnRemoveFields_Click(object sender, EventArgs e)
        {
            RemoveSelected();
        }

        /// <summary>
        /// Adds a free user field to the end of the order list, always written with a "~" prefix so
        /// it stays apart from known fields.
        /// </summary>
        private void btnDowolnePole_Click(object sender, EventArgs e)
        {
            if (tbDowolnePole.TextLength == 0)
            {
                MessageBox.Show("Wpisz nazwę pola", "Uwaga");
                return;
            }

            // Example: input "  Opis " becomes "~Opis"; input "~Opis" stays as is.
            string dp = tbDowolnePole.Text.Trim();
            if (!dp.StartsWith("~"))
            {
                dp = "~" + dp;
            }

            // A name already in the list is not added twice, yet the order is still marked for
            // saving.
            if (lbKolejnoscPol.FindStringExact(dp) < 0)
            {
                lbKolejnoscPol.Items.Add(dp);
            }

            needSaveDetail = true;
        }

        private void btnGenNrWersji_Click(object sender, EventArgs e)
        {
            RefreshNo();
        }

        /// <summary>
        /// An empty name cancels validation, which keeps focus in the box and makes
        /// ValidateChildren in SaveData fail.
        /// </summary>
        private void tbNazwa_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbNazwa.TextLength == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbNazwa, "Wpisz nazwę szablonu");
            }
        }

        /// <summary>
        /// Clears the error icon once the name passes validation.
        /// </summary>
        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNazwa, String.Empty);
        }

        /// <summary>
        /// Shifts the chosen column one place toward the start of the file.
        /// </summary>
        private void btnMoveUp_Click(object sender, EventArgs e)
        {
            MoveItem(-1);
        }

        /// <summary>
        /// Shifts the chosen column one place toward the end of the file.
        /// </summary>
        private void btnMoveDown_Click(object sender, EventArgs e)
        {
            MoveItem(1);
        }
    }
}
