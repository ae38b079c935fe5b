/*
 * Edits one row of kdsAlgorytmyRozdzielnika in a dialog: a brand-new row, a new row copied from
 * another, or an existing row found by UID. Load fills the Strona and cost-cell lookup lists.
 * Shown then loads the row through a SqlDataAdapter, binds the form's text boxes to it through one
 * BindingSource, and refreshes the account and OE labels. Every handler works on the shared
 * DataRowView drv. SaveData writes that row back with the adapter's insert or update command.
 * Account and OE lookups open F_SearchForm dialogs and query fktPlanKont and fksObiektyEwidencyjne
 * to show names.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace SYRORIX
{
    public partial class F_TransPlaceRozdzAlg_Add : Form
    {
        /// <summary>
        /// The field initializers for _RokObr and _JK run before the constructor body, so the
        /// constructor arguments always replace these CommonInfo values.
        /// </summary>
        readonly string _RokObr = lanroVio.CommonInfo.CurrentStringContext2;
        readonly short _JK = Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);
        readonly short _JKZalrolio;
        /// <summary>
        /// Guid.Empty means a new row is wanted; OpenData then replaces it with a freshly generated
        /// UID for the added row.
        /// </summary>
        Guid _UIDPoz;
        /// <summary>
        /// Used only when _UIDPoz is empty: a non-empty value names the row whose fields are copied
        /// into the new one.
        /// </summary>
        readonly Guid _UIDPozClone;
        /// <summary>
        /// Binds every data control to the single row of dt, so drv, the controls and the adapter
        /// all share one row.
        /// </summary>
        readonly BindingSource bs = new BindingSource();

        DataTable dtStrona;
        DataTable dtKomorka;
        DataTable dt;
        /// <summary>
        /// Kept after OpenData so SaveData can reuse the insert and update commands built there.
        /// </summary>
        Microsoft.Data.SqlClient.SqlDataAdapter da;
        /// <summary>
        /// The row being edited; it is null until OpenData runs, and Konto checks for that.
        /// </summary>
        DataRowView drv;

        /// <summary>
        /// The constructor only stores the keys; no data is read until the Load and Shown events.
        /// </summary>
        public F_TransPlaceRozdzAlg_Add(Int16 JK, Int16 JKZalrolio, string RokObr, Guid UIDPoz, Guid UIDPozClone)
        {
            InitializeComponent();

            _JK = JK;
            _JKZalrolio = JKZalrolio;
            _RokObr = RokObr;
            _UIDPoz = UIDPoz;
            _UIDPozClone = UIDPozClone;
        }

        /// <summary>
        /// Valid only after OpenData has set drv; callers read it after the dialog returns OK to
        /// learn the saved row's UID.
        /// </summary>
        public Guid CurrUID
        {
            get { return (Guid)drv["UID"]; }
        }

        /// <summary>
        /// Builds the two lookup lists before any row is loaded, so the combo boxes have items when
        /// Shown binds Strona to SelectedValue.
        /// </summary>
        private void Slowniki()
        {
            //strona
            dtStrona = new DataTable();
            // The ID column is Boolean, so the 1 and 0 assigned below are stored as true and false
            // and become the values bound to Strona.
            DataColumn dc = new DataColumn("ID", typeof(Boolean));
            dtStrona.Columns.Add(dc);
            DataColumn dc2 = new DataColumn("Nazwa", typeof(String));
            dtStrona.Columns.Add(dc2);

            DataRow dr2 = dtStrona.NewRow();
            dr2[dc] = 1;
            dr2[dc2] = "Wn";
            dtStrona.Rows.Add(dr2);
            dr2 = dtStrona.NewRow();
            dr2[dc] = 0;
            dr2[dc2] = "Ma";
            dtStrona.Rows.Add(dr2);
            tbStrona.DisplayMember = "Nazwa";
            tbStrona.ValueMember = "ID";
            tbStrona.DataSource = dtStrona;

            //komórka
            dtKomorka = new DataTable();
            // Napis joins Symbol and Nazwa for display, while Symbol stays the selected value
            // copied into tbKomorka.
            string sql = string.Format("SELECT Napis=Symbol+' - '+Nazwa,* FROM kdsKomorkiKosztow WHERE JK={0} ORDER BY Symbol ", _JK);
            dtKomorka = lanroVio.CommonInfo.OpenSQLDataTable(sql);
            cbKomorka.DisplayMember = "Napis";
            cbKomorka.ValueMember = "Symbol";
            cbKomorka.DataSource = dtKomorka;
        }

        /// <summary>
        /// Loads the target row (or none, for a new row), wires the adapter's write commands, and
        /// then either adds a new row or starts editing the loaded one. Any failure while loading
        /// is shown in a message box and leaves bs unbound.
        /// </summary>
        private void OpenData()
        {
            bool flag = false;
            try
            {
                dt = new DataTable();
                // With a new row, _UIDPoz is still Guid.Empty here, so the query returns no rows
                // and only the schema is filled.
                string sql = string.Format("select UID,JK,Typ,Lp,Algorytm,Komorka,Konto,Strona,OE, Opis,Aktualizacja,Uzytkownik\r\n                from kdsAlgorytmyRozdzielnika WHERE UID='{0}'", _UIDPoz);

                Microsoft.Data.SqlClient.SqlCommand Select = new Microsoft.Data.SqlClient.SqlCommand(sql, lanroVio.CommonInfo.Conn);
                da = new Microsoft.Data.SqlClient.SqlDataAdapter(Select);
                // AddWithKey also loads the primary key and column lengths, and Shown uses those
                // lengths as MaxLength for the text boxes.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Both commands use the select command's connection. Their parameters read the
                // Current version of each row column through SourceColumn, so the values come from
                // whatever the bound controls last wrote into the row.
                Microsoft.Data.SqlClient.SqlCommand cmdIns = new Microsoft.Data.SqlClient.SqlCommand("insert into kdsAlgorytmyRozdzielnika \r\n                        (UID,JK,Typ,Lp, Algorytm,Komorka,Konto,Strona,OE,Opis,Aktualizacja,Uzytkownik)\r\n                        Values (@UID,@JK,@Typ,@Lp,@Algorytm,@Komorka,@Konto,@Strona,@OE, @Opis,@Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);
                Microsoft.Data.SqlClient.SqlCommand cmdUpd = new Microsoft.Data.SqlClient.SqlCommand("Update kdsAlgorytmyRozdzielnika SET Typ=@Typ,Lp=@Lp,\r\n                        Algorytm=@Algorytm,Komorka=@Komorka,Konto=@Konto,Strona=@Strona,OE=@OE, Opis=@opis,\r\n                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE UID=@UID", da.SelectCommand.Connection);

                string s = "UID";
                cmdIns.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + s, System.Data.SqlDbType.UniqueIdentifier)); cmdIns.Parameters["@" + s].SourceVersion = System.Data.DataRowVersion.Current; cmdIns.Parameters["@" + s].SourceColumn = s;

                s = "JK";
                cmdIns.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + s, System.Data.SqlDbType.SmallInt)); cmdIns.Parameters["@" + s].SourceVersion = System.Data.DataRowVersion.Current; cmdIns.Parameters["@" + s].SourceColumn = s;

                s = "Typ";
                cmdIns.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + s, System.Data.SqlDbType.TinyInt)); cmdIns.Parameters["@" + s].SourceVersion = System.Data.DataRowVersion.Current; cmdIns.Parameters["@" + s].SourceColumn = s;

                s = "Lp";
                cmdIns.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + s, System.Data.SqlDbType.Int)); cmdIns.Parameters["@" + s].SourceVersion = System.Data.DataRowVersion.Current; cmdIns.Parameters["@" + s].SourceColumn = s;

                s = "Algorytm";
                cmdIns.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + s, System.Data.SqlDbType.NVarChar)); cmdIns.Parameters["@" + s].SourceVersion = System.Data.DataRowVersion.Current; cmdIns.Parameters["@" + s].SourceColumn = s;

                s = "Komorka";
                cmdIns.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + s, System.Data.SqlDbType.VarChar)); cmdIns.Parameters["@" + s].SourceVersion = System.Data.DataRowVersion.Current; cmdIns.Parameters["@" + s].SourceColumn = s;

                s = "Konto";
                cmdIns.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + s, System.Data.SqlDbType.VarChar)); cmdIns.Parameters["@" + s].SourceVersion = System.Data.DataRowVersion.Current; cmdIns.Parameters["@" + s].SourceColumn = s;

                s = "Strona";
                cmdIns.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + s, System.Data.SqlDbType.TinyInt)); cmdIns.Parameters["@" + s].SourceVersion = System.Data.DataRowVersion.Current; cmdIns.Parameters["@" + s].SourceColumn = s;

                s = "OE";
                cmdIns.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + s, System.Data.SqlDbType.NVarChar)); cmdIns.Parameters["@" + s].SourceVersion = System.Data.DataRowVersion.Current; cmdIns.Parameters["@" + s].SourceColumn = s;

                s = "Opis";
                cmdIns.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + s, System.Data.SqlDbType.VarChar)); cmdIns.Parameters["@" + s].SourceVersion = System.Data.DataRowVersion.Current; cmdIns.Parameters["@" + s].SourceColumn = s;

                s = "Aktualizacja";
                cmdIns.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + s, System.Data.SqlDbType.DateTime)); cmdIns.Parameters["@" + s].SourceVersion = System.Data.DataRowVersion.Current; cmdIns.Parameters["@" + s].SourceColumn = s;

                s = "Uzytkownik";
                cmdIns.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + s, System.Data.SqlDbType.NVarChar)); cmdIns.Parameters["@" + s].SourceVersion = System.Data.DataRowVersion.Current; cmdIns.Parameters["@" + s].SourceColumn = s;

                s = "Typ";
                cmdUpd.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + s, System.Data.SqlDbType.TinyInt)); cmdUpd.Parameters["@" + s].SourceVersion = System.Data.DataRowVersion.Current; cmdUpd.Parameters["@" + s].SourceColumn = s;

                s = "Lp";
                cmdUpd.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + s, System.Data.SqlDbType.Int)); cmdUpd.Parameters["@" + s].SourceVersion = System.Data.DataRowVersion.Current; cmdUpd.Parameters["@" + s].SourceColumn = s;

                s = "Algorytm";
                cmdUpd.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + s, System.Data.SqlDbType.VarChar)); cmdUpd.Parameters["@" + s].SourceVersion = System.Data.DataRowVersion.Current; cmdUpd.Parameters["@" + s].SourceColumn = s;

                s = "Komorka";
                cmdUpd.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + s, System.Data.SqlDbType.VarChar)); cmdUpd.Parameters["@" + s].SourceVersion = System.Data.DataRowVersion.Current; cmdUpd.Parameters["@" + s].SourceColumn = s;

                s = "Konto";
                cmdUpd.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + s, System.Data.SqlDbType.VarChar)); cmdUpd.Parameters["@" + s].SourceVersion = System.Data.DataRowVersion.Current; cmdUpd.Parameters["@" + s].SourceColumn = s;

                s = "Strona";
                cmdUpd.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + s, System.Data.SqlDbType.Bit)); cmdUpd.Parameters["@" + s].SourceVersion = System.Data.DataRowVersion.Current; cmdUpd.Parameters["@" + s].SourceColumn = s;

                s = "OE";
                cmdUpd.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + s, System.Data.SqlDbType.NVarChar)); cmdUpd.Parameters["@" + s].SourceVersion = System.Data.DataRowVersion.Current; cmdUpd.Parameters["@" + s].SourceColumn = s;

                s = "Opis";
                cmdUpd.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + s, System.Data.SqlDbType.VarChar)); cmdUpd.Parameters["@" + s].SourceVersion = System.Data.DataRowVersion.Current; cmdUpd.Parameters["@" + s].SourceColumn = s;

                s = "Aktualizacja";
                cmdUpd.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + s, System.Data.SqlDbType.DateTime)); cmdUpd.Parameters["@" + s].SourceVersion = System.Data.DataRowVersion.Current; cmdUpd.Parameters["@" + s].SourceColumn = s;

                s = "Uzytkownik";
                cmdUpd.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + s, System.Data.SqlDbType.NVarChar)); cmdUpd.Parameters["@" + s].SourceVersion = System.Data.DataRowVersion.Current; cmdUpd.Parameters["@" + s].SourceColumn = s;

                s = "UID";
                cmdUpd.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + s, System.Data.SqlDbType.UniqueIdentifier)); cmdUpd.Parameters["@" + s].SourceVersion = System.Data.DataRowVersion.Current; cmdUpd.Parameters["@" + s].SourceColumn = s;

                // Only insert and update commands are set, because the dialog never deletes rows;
                // da.Update picks one by each row's RowState.
                da.InsertCommand = cmdIns;
                da.UpdateCommand = cmdUpd;

                da.Fill(dt);
                flag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            if (flag)
            {
                bs.DataSource = dt;
                // A new row gets its UID at once, so CurrUID is valid and the insert command has a
                // key to send.
                if (_UIDPoz == Guid.Empty)
                {
                    _UIDPoz = Guid.NewGuid();
                    // AddNew creates the row inside dt and makes it current, and drv takes it from
                    // bs.Current.
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["UID"] = _UIDPoz;

                    // Copy mode: all editable fields come from the source row, except Lp, which
                    // moves one step on; for example a source Lp of 4 gives 5. If the source UID
                    // is not found, the new row keeps only its UID and the stamps.
                    if (_UIDPozClone != Guid.Empty)//clone
                    {
                        DataTable dtClon = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("select JK,Typ,Lp,Algorytm,Komorka,Konto,Strona,OE, Opis\r\n                from kdsAlgorytmyRozdzielnika WHERE UID='{0}'", _UIDPozClone));
                        if (dtClon.Rows.Count > 0)
                        {
                            drv["JK"] = dtClon.Rows[0]["JK"];
                            drv["Typ"] = dtClon.Rows[0]["Typ"];
                            drv["Lp"] = Convert.ToInt16(dtClon.Rows[0]["Lp"]) + 1;
                            drv["Algorytm"] = dtClon.Rows[0]["Algorytm"];
                            drv["Komorka"] = dtClon.Rows[0]["Komorka"];
                            drv["Konto"] = dtClon.Rows[0]["Konto"];
                            drv["Strona"] = dtClon.Rows[0]["Strona"];
                            drv["OE"] = dtClon.Rows[0]["OE"];
                            drv["Opis"] = dtClon.Rows[0]["Opis"];
                        }
                    }
                    else
                    {
                        // Defaults for a new line are JK taken from JKZalrolio, version 1, and side
                        // Wn, because Strona 1 matches the Wn entry of the side list.
                        drv["JK"] = _JKZalrolio;
                        drv["Typ"] = 1;
                        drv["Strona"] = 1;
                    }

                    // The update time and login are stamped here so the read-only footer shows
                    // them before saving; SaveData stamps them again.
                    drv["Aktualizacja"] = DateTime.Now;
                    drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                    // Refreshes bound controls after the row values were set directly rather than
                    // through the controls.
                    bs.ResetCurrentItem();
                }
                else
                {
                    drv = bs.Current as DataRowView;
                    // An existing row is put in edit mode, and bs.EndEdit in SaveData later
                    // commits it, which marks it Modified for the update command.
                    drv.BeginEdit();
                }
            }
        }
        /// <summary>
        /// Validates every enabled control, commits the row and writes it with the adapter. The
        /// dialog closes with OK only after a successful write.
        /// </summary>
        private void SaveData()
        {
            // This runs each Validating handler, so empty Konto, Lp, Wersja or Algorytm fields
            // stop the save and show the warning below.
            if (this.ValidateChildren(ValidationConstraints.Enabled))
            {
                if (this.Validate())
                {
                    try
                    {
                        drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                        // EndEdit must come before da.Update: a row still in edit mode would not
                        // yet hold the proposed values the adapter sends.
                        bs.EndEdit();
                        da.Update(dt);
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    catch (Microsoft.Data.SqlClient.SqlException er)
                    {
                        // On a database error the dialog stays open with the user's values, so the
                        // user can correct them and press Save again.
                        lanroVio.CommonInfo.SQLErrorHandlerMsg(er);
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Opens the OE search dialog, starting from a typed prefix when one is given, and puts the
        /// chosen OE into tbOE. It does nothing while panOE is disabled, which Konto decides from
        /// the account's ObiektEwid flag.
        /// </summary>
        private void WyszukajOE(string PoczOE)
        {
            if (!panOE.Enabled)
                return;

            lanroVio.F_SearchForm f = new lanroVio.F_SearchForm();
            // Only rows with Aktualny = 1 are offered; the markers in angle brackets are left for
            // F_SearchForm to fill in.
            f.SearchQuery = "SELECT <DisplayFields> FROM fksObiektyEwidencyjne  WHERE Aktualny = 1 AND <SearchFields> ORDER BY OE";
            f.KeyField = "OE";
            f.KeyFieldVisble = true;
            f.Fields4Filter = new string[] { "OE", "Nazwa" };
            f.Fields4FilterType = new string[] { "S", "S" };
            f.FieldsNames = new string[] { "OE", "Nazwa" };
            f.DefaultField = "OE";
            f.DefaultValues = new string[] { PoczOE, "" };
            // With a prefix such as "12", the search starts at once on OE values that begin with
            // "12"; with no prefix the user types the filter.
            if (PoczOE != String.Empty)
            {
                f.DefaultFieldOperand = lanroVio.F_SearchForm.Operands.StartsWith;
                f.AutoSearch = true;
            }

            f.ConnectionString = lanroVio.CommonInfo.ConnectionString;
            if (f.ShowDialog() == DialogResult.OK)
            {
                if (f.KeyValue != null)
                {
                    string Ret = (string)f.KeyValue;
                    // Setting tbOE.Text writes into the row through its OnPropertyChanged binding,
                    // and NazwaOE then fills the name label.
                    if (Ret != string.Empty)
                    {
                        tbOE.Text = Ret;
                        NazwaOE(Ret);
                    }
                    else
                        lblOE.Text = "";
                }
            }
            f.Dispose();
        }

        /// <summary>
        /// Shows the name of the first OE that begins with S1, taken in OE order. If that OE is
        /// longer than S1, the row takes the full code; for example S1 "12" with OE values "120"
        /// and "125" stores "120". When nothing matches, the label shows "???".
        /// </summary>
        private void NazwaOE(string S1)
        {
            if (S1.Length == 0)
            {
                lblOE.Text = string.Empty;
                return;
            }
            // Single quotes are doubled before the text is placed into the SQL literal.
            DataTable CurrTable = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT OE,Nazwa from fksObiektyEwidencyjne WHERE\r\n                             (Substring(IsNull(OE,''),1,{0})='{1}') ORDER BY OE", S1.Length, S1.Replace("'", "''")));
            if (CurrTable.Rows.Count > 0)
            {
                // The row is changed only when the match differs, and ResetCurrentItem then shows
                // the full code in tbOE.
                if (S1 != (string)CurrTable.Rows[0]["OE"])
                {
                    drv["OE"] = (string)CurrTable.Rows[0]["OE"];
                    bs.ResetCurrentItem();
                }
                lblOE.Text = (string)CurrTable.Rows[0]["Nazwa"];
            }
            else
                lblOE.Text = "???";
        }

        /// <summary>
        /// Lets the user create a new OE in F_OE_Add and, on OK, reads its OE code by the returned
        /// UID into the row and fills the name label.
        /// </summary>
        private void AddOE()
        {
            using (F_OE_Add F = new F_OE_Add(Guid.Empty))
            {
                if (F.ShowDialog() == DialogResult.OK)
                {
                    Guid UIDRet = F.CurrUID;

                    if (UIDRet != Guid.Empty)
                    {
                        DataTable DT = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT OE FROM fksObiektyEwidencyjne WHERE UID='{0}'", UIDRet));

                        // A missing row or a null OE leaves the current row unchanged.
                        if (DT.Rows.Count > 0 && DT.Rows[0]["OE"] != DBNull.Value)
                        {
                            drv["OE"] = (string)DT.Rows[0]["OE"];
                            NazwaOE((string)DT.Rows[0]["OE"]);
                            bs.ResetCurrentItem();
                        }
                    }
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void F_TransPlaceRozdzAlg_Add_Load(object sender, EventArgs e)
        {
            Slowniki();
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before the focused control. Any key found in
        /// accelHash is marked handled, even when its action does not apply to the focused control.
        /// </summary>
        private void F_TransPlaceRozdzAlg_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            lanroVio.AcceleratorKey key = new lanroVio.AcceleratorKey(e.KeyData);
            if (lanroVio.Parametry.accelHash.ContainsKey(key))
            {
                switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData])
                {
                    case lanroVio.Accelerators.Search: //Szukaj
                        // Search acts only when the OE or account box has focus; with other
                        // controls focused the key is still consumed.
                        if (tbOE.Focused)
                        {
                            WyszukajOE(string.Empty);
                        }
                        else if (tbKonto.Focused)
                        {
                            WyszukajKonto(string.Empty);
                        }
                        break;
                    case lanroVio.Accelerators.InsertDict:
                        if (tbOE.Focused)
                        {
                            AddOE();
                        }
                        break;
                    case lanroVio.Accelerators.Exit:
                        this.Close();
                        break;
                    case lanroVio.Accelerators.Save: //Zapisz
                        SaveData();
                        break;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// OpenData runs here rather than in Load, after Slowniki has filled the lookup lists, and
        /// every binding is added only after bs has its data source.
        /// </summary>
        private void F_TransPlaceRozdzAlg_Add_Shown(object sender, EventArgs e)
        {
            OpenData();

            // OnPropertyChanged pushes each keystroke into the row at once, so handlers that read
            // drv see current values. The "N0" format shows Typ and Lp as whole numbers.
            tbWersja.DataBindings.Add("Text", bs, "Typ", true, DataSourceUpdateMode.OnPropertyChanged, null, "N0");
            tbLp.DataBindings.Add("Text", bs, "Lp", true, DataSourceUpdateMode.OnPropertyChanged, null, "N0");
            tbAlgorytm.DataBindings.Add("Text", bs, "Algorytm", true, DataSourceUpdateMode.OnPropertyChanged);
            // Lengths come from the schema loaded with AddWithKey, so typing cannot exceed the
            // database column sizes.
            tbAlgorytm.MaxLength = dt.Columns["Algorytm"].MaxLength;
            tbKomorka.DataBindings.Add("Text", bs, "Komorka", true, DataSourceUpdateMode.OnPropertyChanged);
            tbKomorka.MaxLength = dt.Columns["Komorka"].MaxLength;
            tbKonto.DataBindings.Add("Text", bs, "Konto", true, DataSourceUpdateMode.OnPropertyChanged);
            tbKonto.MaxLength = dt.Columns["Konto"].MaxLength;
            tbStrona.DataBindings.Add("SelectedValue", bs, "Strona", true, DataSourceUpdateMode.OnPropertyChanged);
            tbOE.DataBindings.Add("Text", bs, "OE", true, DataSourceUpdateMode.OnPropertyChanged);
            tbOE.MaxLength = dt.Columns["OE"].MaxLength;
            tbOpis.DataBindings.Add("Text", bs, "Opis", true, DataSourceUpdateMode.OnPropertyChanged);
            tbOpis.MaxLength = dt.Columns["Opis"].MaxLength;

            // The footer boxes are read-only, so these bindings use the default update mode.
            tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
            tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");

            // Fills the account name and sets panOE's state for the loaded or copied row.
            Konto();
        }

        private void tbKonto_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbKonto, string.Empty);
        }

        /// <summary>
        /// The four Validating handlers share one rule: an empty box cancels validation and shows
        /// an error icon. Because AutoValidate is EnableAllowFocusChange, focus can still move
        /// away, and the empty field is caught again when SaveData calls ValidateChildren.
        /// </summary>
        private void tbKonto_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbKonto.TextLength == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbKonto, "Pole musi być wypełnione");
                return;
            }
        }

        private void tbLp_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbLp, string.Empty);
        }

        private void tbLp_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbLp.TextLength == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbLp, "Pole musi być wypełnione");
                return;
            }
        }

        private void tbWersja_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbWersja, string.Empty);
        }

        private void tbWersja_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbWersja.TextLength == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbWersja, "Pole musi być wypełnione");
                return;
            }
        }

        private void tbAlgorytm_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbAlgorytm, string.Empty);
        }

        private void tbAlgorytm_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbAlgorytm.TextLength == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbAlgorytm, "Pole musi być wypełnione");
                return;
            }
        }

        private void btnKonto_Click(object sender, EventArgs e)
        {
            WyszukajKonto(string.Empty);
        }

        /// <summary>
        /// Opens the account search limited to accounts with Wprow = 1 in the current JK and
        /// RokObr, and copies the chosen account into tbKonto.
        /// </summary>
        private void WyszukajKonto(string PoczKonta)
        {
            lanroVio.F_SearchForm f = new lanroVio.F_SearchForm();
            f.SearchQuery = string.Format("SELECT <DisplayFields> FROM fktPlanKont WHERE (Wprow=1) AND (JK={0}) AND (RokObr='{1}') AND <SearchFields> ORDER BY Konto", _JK, _RokObr);
            f.KeyField = "Konto";
            f.KeyFieldVisble = true;
            f.Fields4Filter = new string[] { "Konto", "Nazwa" };
            f.Fields4FilterType = new string[] { "S", "S" };
            f.FieldsNames = new string[] { "Konto", "Nazwa" };
            f.DefaultField = "Konto";
            f.DefaultValues = new string[] { PoczKonta, "" };
            if (PoczKonta != String.Empty)
            {
                f.DefaultFieldOperand = lanroVio.F_SearchForm.Operands.StartsWith;
                f.AutoSearch = true;
            }

            f.ConnectionString = lanroVio.CommonInfo.ConnectionString;
            if (f.ShowDialog() == DialogResult.OK)
            {
                if (f.KeyValue != null)
                {
                    string Ret = (string)f.KeyValue;
                    if (Ret != string.Empty)
                    {
                        tbKonto.Text = Ret;
                    }
                }

                // Konto runs after any OK, even with no account chosen, so the labels and panOE
                // always match whatever tbKonto now holds.
                Konto();
            }
        }

        /// <summary>
        /// Looks up the account in tbKonto, shows its name, and enables the OE panel only when the
        /// account's ObiektEwid flag is set. An empty box only changes the label; panOE and OE stay
        /// as they were.
        /// </summary>
        private void Konto()
        {
            if (drv == null)
                return;

            string S1 = tbKonto.Text;
            if (S1.Length > 0)
            {
                // The lookup trims the text and doubles single quotes; it matches only within the
                // current JK and RokObr.
                DataTable CurrTable = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("select  Nazwa,Roz=IsNull(Rozrachunki,0), ObiektEwid  FROM fktPlanKont \r\n                    WHERE (JK={0}) AND (RokObr='{1}') AND (Konto='{2}')", _JK, _RokObr, S1.Trim().Replace("'", "''")));
                bool enabl = false;
                if (CurrTable.Rows.Count > 0)
                {
                    lblKonto.Text = (string)CurrTable.Rows[0]["Nazwa"];
                    // An unknown account leaves enabl false, so the OE panel is disabled and any
                    // OE in the row is cleared below.
                    enabl = (bool)CurrTable.Rows[0]["ObiektEwid"];
                }
                else
                    lblKonto.Text = "Nie ma takiego konta !!!";

                panOE.Enabled = enabl;

                // While OE does not apply, the row's OE is set to DBNull. ReadValue then pulls
                // that value back into tbOE, because the value was written to the row directly
                // rather than through the box.
                if (!panOE.Enabled)
                {
                    drv["OE"] = DBNull.Value;
                    tbOE.DataBindings[0].ReadValue();
                    lblOE.Text = string.Empty;
                }
                else
                {
                    // A null OE is passed as an empty string, which makes NazwaOE clear the label.
                    NazwaOE(drv["OE"] as string ?? String.Empty);
                }
            }
            else
                lblKonto.Text = "Podaj konto !!!";
        }

        private void tbKonto_Leave(object sender, EventArgs e)
        {
            Konto();
        }

        /// <summary>
        /// Shared by the first ten cmsTresc items; each item's Tag holds the token to insert.
        /// cmsTresc_11 has no Tag and no handler.
        /// </summary>
        private void cmsTresc_1_Click(object sender, EventArgs e)
        {
            string Tabela = (string)((ToolStripMenuItem)sender).Tag;
            // Tokens are joined with a single space: "Lista" followed by %Mko gives "Lista %Mko".
            if (tbOpis.Text.Length == 0)
                tbOpis.Text = Tabela;
            else
            {
                tbOpis.Text = tbOpis.Text + " " + Tabela;
            }
            // Refreshes the bound controls from the row after the text was set in code.
            bs.ResetCurrentItem();
        }

        /// <summary>
        /// Shared by cmsAlg_1 to cmsAlg_6, whose Tags hold function stubs such as "sklK()".
        /// cmsAlg_7 and cmsAlg_8 are only notes with no handler. Appending works as in
        /// cmsTresc_1_Click: "par()" followed by sklK gives "par() sklK()".
        /// </summary>
        private void cmsAlg_1_Click(object sender, EventArgs e)
        {
            string Tabela = (string)((ToolStripMenuItem)sender).Tag;
            if (tbAlgorytm.Text.Length == 0)
                tbAlgorytm.Text = Tabela;
            else
            {
                tbAlgorytm.Text = tbAlgorytm.Text + " " + Tabela;
            }
            bs.ResetCurrentItem();
        }

        /// <summary>
        /// Copies the chosen cost cell's Symbol into tbKomorka, whose binding writes it into the
        /// row. If this fires while Slowniki sets the DataSource, before the bindings exist,
        /// Shown's Komorka binding later replaces that text.
        /// </summary>
        private void cbKomorka_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Convert.ToString turns a null SelectedValue into an empty string instead of failing.
            tbKomorka.Text = Convert.ToString(cbKomorka.SelectedValue);
            bs.ResetCurrentItem();
        }

        private void btnOE_Click(object sender, EventArgs e)
        {
            WyszukajOE(String.Empty);
        }

        private void btnAddOE_Click(object sender, EventArgs e)
        {
            AddOE();
        }

        /// <summary>
        /// Checks a typed OE when focus leaves tbOE: an exact current match shows its name;
        /// otherwise the search dialog opens with the typed text as a starting prefix.
        /// </summary>
        private void tbOE_Leave(object sender, EventArgs e)
        {
            if (tbOE.Text.Length > 0)
            {
                // Unlike NazwaOE, this check needs an exact OE among rows with Aktualny = 1.
                DataTable CurrTable = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("select OE,Nazwa FROM fksObiektyEwidencyjne\r\n                    WHERE Aktualny=1 AND OE='{0}'", tbOE.Text.Trim().Replace("'", "''")));

                if (CurrTable.Rows.Count == 0)
                    WyszukajOE(tbOE.Text.Trim());
                else
                {
                    lblOE.Text = (string)CurrTable.Rows[0]["Nazwa"];
                }
            }
            else
                lblOE.Text = "";
        }
    }
}
