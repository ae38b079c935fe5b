/*
 * Edits one fktRozksiegowanieB row, which assigns part of a fktDowodyKsSzcz line (_UIDds) to a
 * cost code and a building. For a new row with no building, it instead splits the amount over a
 * region, an ownership type or a building group through a stored procedure. Load fills the four
 * lookup combos. Shown reads the parent line's amount and mode and then calls OpenData, which
 * builds the adapter, binds the controls to one row of dt through bs and, for a new row, proposes
 * the still unallocated amount via UstawK. The Leave handlers keep the net amount, VAT rate and
 * VAT amount consistent in the bound row, and NazwaBud resolves the typed building number to
 * UID_Budynku. SaveData validates, then writes through the adapter's insert or update command or
 * through Zapisz.
 */
using System;
using System.Globalization;
using Microsoft.Data.SqlClient;
using System.Windows.Forms;

namespace SYRORIX
{
    public partial class F_KosztyB_Add : Form
    {
        /// <summary>
        /// Current row of bs. It is set in OpenData and read or written by the edit handlers
        /// afterwards, so it is null until OpenData has bound the data.
        /// </summary>
        private System.Data.DataRowView drv;
        /// <summary>
        /// Its select, insert and update commands are built in OpenData, and SaveData pushes dt
        /// back through it.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// Cost-code list bound to cbKoszt. UstawK indexes its rows with cbKoszt.SelectedIndex,
        /// which works because the combo lists the table's rows in their own order.
        /// </summary>
        private System.Data.DataTable dtKoszt;
        private System.Data.DataTable dtRejon;
        private System.Data.DataTable dtTypW;
        private System.Data.DataTable dtGrupa;

        /// <summary>
        /// Key of the row being edited. Guid.Empty on entry means a new row, and OpenData then
        /// replaces it with a fresh Guid before adding the row.
        /// </summary>
        private Guid _UID;
        /// <summary>
        /// Key of the fktDowodyKsSzcz line the split belongs to. It filters the parent data and the
        /// already allocated sums, and it is passed to the stored procedures.
        /// </summary>
        private readonly Guid _UIDds;
        /// <summary>
        /// Read from the account in Shown. When false, _kwotaD and the allocated sums are treated
        /// as gross (net plus VAT); when true, as net only; see UstawK.
        /// </summary>
        private bool _SposobB;
        /// <summary>
        /// Cost code of the account, read in Shown and used as the default KosztB of a new row;
        /// UstawK later overwrites it with the combo selection.
        /// </summary>
        string _KosztB = string.Empty;
        /// <summary>
        /// True only for a new row. It shows panIns, enables the amount proposal in UstawK, makes
        /// the building optional and allows the Zapisz path.
        /// </summary>
        private bool TakIns;
        /// <summary>
        /// Amount of the parent line, the total that the splits draw from.
        /// </summary>
        private decimal _kwotaD;
        private string[] _defValues;

        /// <summary>
        /// UIDds selects the parent line, and UID selects the row to edit or is Guid.Empty for a
        /// new one; no data is read until Load and Shown.
        /// </summary>
        public F_KosztyB_Add(Guid UIDds, Guid UID)
        {
            InitializeComponent();
            _UID = UID;
            _UIDds = UIDds;
        }

        /// <summary>
        /// Key of the bound row; valid only after OpenData has set drv, and the cast throws if the
        /// row's UID is null.
        /// </summary>
        public Guid CurrUID { get => (Guid)drv["UID"]; }

        #region private members

        /// <summary>
        /// ValidateChildren first runs the Validating handlers of the enabled controls; if any
        /// cancels, a warning is shown and nothing is written. A new row with a building goes
        /// through the adapter insert. A new row without a building needs a cbPar choice and goes
        /// through Zapisz, which leaves dt's added row unsaved. An existing row goes through the
        /// adapter update. Only a write without an exception sets DialogResult.OK and closes; an
        /// SqlException is reported and the form stays open.
        /// </summary>
        private void SaveData()
        {
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    try
                    {
                        if (TakIns)
                        {
                            if (tbBud.TextLength > 0)
                            {
                                // EndEdit commits pending binding edits into the row, so da.Update
                                // sees it as Added and runs the insert command.
                                bs.EndEdit();
                                da.Update(dt);
                            }
                            else
                            {
                                if (cbPar.Text.Length == 0)
                                {
                                    MessageBox.Show("Podaj wg jakich parametrów rozksięgować", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }

                                Zapisz();
                            }
                        }
                        else
                        {
                            // OpenData put the row into edit with BeginEdit; EndEdit commits it so
                            // da.Update runs the update command for it.
                            bs.EndEdit();
                            da.Update(dt);
                        }


                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (SqlException exp)
                    {
                        lanroVio.CommonInfo.SQLErrorHandlerMsg(exp);
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Splits the bound row's amounts through a stored procedure instead of saving the row
        /// itself. The date comes from the parent document of _UIDds and keeps DateTime's default
        /// value when none is found. Amounts use the invariant culture with two decimals, e.g.
        /// 1234.5 becomes 1234.50, so the decimal separator does not depend on the user's culture.
        /// </summary>
        private void Zapisz()
        {
            DateTime dat = new();
            decimal kwN = (decimal)drv["KwotaNetto"];
            decimal kwV = 0;
            if (drv["KwotaVat"] != DBNull.Value)
            {
                kwV = (decimal)drv["KwotaVat"];
            }

            string sql = $@"SELECT d.DataOperacji FROM fktDowodyKsSzcz ds LEFT OUTER JOIN fktDowodyKs d ON ds.UID_fktDowodyKs=d.UID
                WHERE ds.UID='{_UIDds}'";
            System.Data.DataTable dtA = lanroVio.CommonInfo.OpenSQLDataTable(sql);
            if (dtA.Rows.Count != 0 && dtA.Rows[0]["DataOperacji"] != DBNull.Value)
            {
                dat = (DateTime)dtA.Rows[0]["DataOperacji"];
            }

            // A chosen group takes precedence: region and type are cleared, and
            // fk_RozksiegowanieBT_G gets the group code and the cbPar index as the parameter
            // choice.
            if (cbGrupa.Text.Length > 0)
            {
                cbTypW.SelectedItem = null;
                cbRejon.SelectedItem = null;

                string format = "EXEC fk_RozksiegowanieBT_G '{0:yyyyMMdd}','{1}','{2}',{3},'{4}',{5},'{6}',{7},1";
                sql = string.Format(format, dat, _UIDds, (string)cbKoszt.SelectedValue, kwN.ToString("0.00", CultureInfo.InvariantCulture), tbStawkaVat.Text.Trim().Replace("'", "''"), kwV.ToString("0.00", CultureInfo.InvariantCulture), (string)cbGrupa.SelectedValue, cbPar.SelectedIndex);

            }
            else
            {
                // Without a group, a region wins over an ownership type. Clearing cbTypW empties
                // its Text, so Null is passed for the type below.
                if (cbRejon.Text.Length > 0)
                {
                    cbTypW.SelectedItem = null;
                }

                string format = "EXEC fk_RozksiegowanieBT '{0:yyyyMMdd}','{1}','{2}',{3},'{4}',{5}, {6},{7},'',{8},1";
                // Region and type are quoted when selected and passed as the literal Null
                // otherwise; the VAT rate has its single quotes doubled inside its quoted literal.
                sql = string.Format(format,dat,_UIDds,(string)cbKoszt.SelectedValue, kwN.ToString("0.00", CultureInfo.InvariantCulture), tbStawkaVat.Text.Trim().Replace("'", "''"),kwV.ToString("0.00", CultureInfo.InvariantCulture),
                    cbRejon.Text.Length > 0 ? "'"+ Convert.ToString(cbRejon.SelectedValue) +"'" : "Null"
                    ,cbTypW.Text.Length > 0 ? "'" + Convert.ToString(cbTypW.SelectedValue) + "'" : "Null" ,
                    cbPar.SelectedIndex);

            }
            lanroVio.CommonInfo.ExecuteNonQuerySQL(sql);

        }

        private void OpenData()
        {
            bool zaladowano = false;
            try
            {
                // For a new record _UID is Guid.Empty, so this matches no row but still gives dt
                // the schema that AddNew needs.
                SqlCommand cmd = new(string.Format("select * from fktRozksiegowanieB  WHERE UID='{0}'", _UID), lanroVio.CommonInfo.Conn);
                da = new SqlDataAdapter(cmd);
                da.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;

                cmd = new SqlCommand(@"insert into fktRozksiegowanieB
                                                        (UID, UID_fktDowodyKsSzcz,KosztB,UID_Budynku,KwotaNetto,KwotaVat,Vat,
                                                        Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@UID, @UID_fktDowodyKsSzcz,@KosztB,@UID_Budynku,@KwotaNetto,@KwotaVat, @Vat,
                                                        @Aktualizacja, @Uzytkownik)",
                                    da.SelectCommand.Connection);

                SqlCommand update = new SqlCommand(@"UPDATE fktRozksiegowanieB 
                                                        SET KosztB=@KosztB,UID_Budynku=@UID_Budynku,KwotaNetto=@KwotaNetto, KwotaVat=@KwotaVat,Vat=@Vat,
                                                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE UID=@UID",
                                    da.SelectCommand.Connection);

                string colName = "UID";
                cmd.Parameters.Add(new SqlParameter("@" + colName, System.Data.SqlDbType.UniqueIdentifier));
                cmd.Parameters["@" + colName].SourceVersion = System.Data.DataRowVersion.Current;
                cmd.Parameters["@" + colName].SourceColumn = colName;
                colName = "UID_fktDowodyKsSzcz";
                cmd.Parameters.Add(new SqlParameter("@" + colName, System.Data.SqlDbType.UniqueIdentifier));
                cmd.Parameters["@" + colName].SourceVersion = System.Data.DataRowVersion.Current;
                cmd.Parameters["@" + colName].SourceColumn = colName;
                colName = "KosztB";
                cmd.Parameters.Add(new SqlParameter("@" + colName, System.Data.SqlDbType.VarChar));
                cmd.Parameters["@" + colName].SourceVersion = System.Data.DataRowVersion.Current;
                cmd.Parameters["@" + colName].SourceColumn = colName;
                colName = "UID_Budynku";
                cmd.Parameters.Add(new SqlParameter("@" + colName, System.Data.SqlDbType.UniqueIdentifier));
                cmd.Parameters["@" + colName].SourceVersion = System.Data.DataRowVersion.Current;
                cmd.Parameters["@" + colName].SourceColumn = colName;
                colName = "KwotaNetto";
                cmd.Parameters.Add(new SqlParameter("@" + colName, System.Data.SqlDbType.Money));
                cmd.Parameters["@" + colName].SourceVersion = System.Data.DataRowVersion.Current;
                cmd.Parameters["@" + colName].SourceColumn = colName;
                colName = "KwotaVat";
                cmd.Parameters.Add(new SqlParameter("@" + colName, System.Data.SqlDbType.Money));
                cmd.Parameters["@" + colName].SourceVersion = System.Data.DataRowVersion.Current;
                cmd.Parameters["@" + colName].SourceColumn = colName;
                colName = "Vat";
                cmd.Parameters.Add(new SqlParameter("@" + colName, System.Data.SqlDbType.VarChar));
                cmd.Parameters["@" + colName].SourceVersion = System.Data.DataRowVersion.Current;
                cmd.Parameters["@" + colName].SourceColumn = colName;
                colName = "Aktualizacja";
                cmd.Parameters.Add(new SqlParameter("@" + colName, System.Data.SqlDbType.DateTime));
                cmd.Parameters["@" + colName].SourceVersion = System.Data.DataRowVersion.Current;
                cmd.Parameters["@" + colName].SourceColumn = colName;
                colName = "Uzytkownik";
                cmd.Parameters.Add(new SqlParameter("@" + colName, System.Data.SqlDbType.NVarChar));
                cmd.Parameters["@" + colName].SourceVersion = System.Data.DataRowVersion.Current;
                cmd.Parameters["@" + colName].SourceColumn = colName;

                colName = "UID";
                update.Parameters.Add(new SqlParameter("@" + colName, System.Data.SqlDbType.UniqueIdentifier));
                update.Parameters["@" + colName].SourceVersion = System.Data.DataRowVersion.Current;
                update.Parameters["@" + colName].SourceColumn = colName;
                colName = "UID_fktDowodyKsSzcz";
                update.Parameters.Add(new SqlParameter("@" + colName, System.Data.SqlDbType.UniqueIdentifier));
                update.Parameters["@" + colName].SourceVersion = System.Data.DataRowVersion.Current;
                update.Parameters["@" + colName].SourceColumn = colName;
                colName = "KosztB";
                update.Parameters.Add(new SqlParameter("@" + colName, System.Data.SqlDbType.VarChar));
                update.Parameters["@" + colName].SourceVersion = System.Data.DataRowVersion.Current;
                update.Parameters["@" + colName].SourceColumn = colName;
                colName = "UID_Budynku";
                update.Parameters.Add(new SqlParameter("@" + colName, System.Data.SqlDbType.UniqueIdentifier));
                update.Parameters["@" + colName].SourceVersion = System.Data.DataRowVersion.Current;
                update.Parameters["@" + colName].SourceColumn = colName;
                colName = "KwotaNetto";
                update.Parameters.Add(new SqlParameter("@" + colName, System.Data.SqlDbType.Money));
                update.Parameters["@" + colName].SourceVersion = System.Data.DataRowVersion.Current;
                update.Parameters["@" + colName].SourceColumn = colName;
                colName = "KwotaVat";
                update.Parameters.Add(new SqlParameter("@" + colName, System.Data.SqlDbType.Money));
                update.Parameters["@" + colName].SourceVersion = System.Data.DataRowVersion.Current;
                update.Parameters["@" + colName].SourceColumn = colName;
                colName = "Vat";
                update.Parameters.Add(new SqlParameter("@" + colName, System.Data.SqlDbType.VarChar));
                update.Parameters["@" + colName].SourceVersion = System.Data.DataRowVersion.Current;
                update.Parameters["@" + colName].SourceColumn = colName;
                colName = "Aktualizacja";
                update.Parameters.Add(new SqlParameter("@" + colName, System.Data.SqlDbType.DateTime));
                update.Parameters["@" + colName].SourceVersion = System.Data.DataRowVersion.Current;
                update.Parameters["@" + colName].SourceColumn = colName;
                colName = "Uzytkownik";
                update.Parameters.Add(new SqlParameter("@" + colName, System.Data.SqlDbType.NVarChar));
                update.Parameters["@" + colName].SourceVersion = System.Data.DataRowVersion.Current;
                update.Parameters["@" + colName].SourceColumn = colName;

                da.InsertCommand = cmd;
                da.UpdateCommand = update;
                da.Fill(dt);

                zaladowano = true;
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
            if (zaladowano)
            {
                bs.DataSource = dt;

                // These bindings write to the row on every property change, so drv follows the
                // controls at once; N2 shows the amounts with two decimals.
                cbKoszt.DataBindings.Add("SelectedValue", bs, "KosztB", true, DataSourceUpdateMode.OnPropertyChanged, null);
                tbKwota.DataBindings.Add("Text",bs,"KwotaNetto",true,DataSourceUpdateMode.OnPropertyChanged,null, "N2");
                tbKwotaVat.DataBindings.Add("Text", bs, "KwotaVat", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                tbStawkaVat.DataBindings.Add("Text", bs, "Vat", true, DataSourceUpdateMode.OnPropertyChanged);
                tbStawkaVat.MaxLength = dt.Columns["Vat"].MaxLength;
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

                // The new row's fields are preset and refreshed into the controls so that cbKoszt
                // selects _KosztB; only then can UstawK read that selection and propose amounts.
                // Vat 23 stays only when no cost code is selected; otherwise UstawK replaces it
                // with that code's Vat, which is empty when that Vat is null.
                if (_UID == Guid.Empty)
                {
                    TakIns = true;
                    panIns.Visible = true;

                    _UID = Guid.NewGuid();
                    bs.AddNew();
                    drv = bs.Current as System.Data.DataRowView;

                    drv["UID"] = _UID;
                    drv["UID_fktDowodyKsSzcz"] = _UIDds;
                    drv["KosztB"] = _KosztB;
                    drv["Vat"] = "23";
                    bs.ResetCurrentItem();

                    UstawK();

                    drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    bs.ResetBindings(false); // Mono: ResetCurrentItem leaves the controls of a row added with AddNew empty
                }
                else
                {
                    // BeginEdit holds the changes until SaveData's EndEdit. tbBud is not bound, so
                    // the building number and address are looked up here for display.
                    drv = bs.Current as System.Data.DataRowView;
                    drv.BeginEdit();
                    if (drv["UID_Budynku"] != DBNull.Value)
                    {
                        string query = $"SELECT *,Adres=Rtrim(IsNull(Miasto,''))+', '+Rtrim(IsNull(Ulica,''))+' '+IsNull(NrDomu,'') FROM cztBudynki WHERE UID='{(Guid)drv["UID_Budynku"]}'";
                        System.Data.DataTable _dt1 = lanroVio.CommonInfo.OpenSQLDataTable(query);
                        if (_dt1.Rows.Count > 0)
                        {
                            tbBud.Text = (string)_dt1.Rows[0]["NrEwid"];
                            lblBud.Text = (string)_dt1.Rows[0]["Adres"];
                        }
                    }
                }
            }
        }

        #endregion

        #region on form events

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// The designer sets btnExit's DialogResult to Cancel and turns its CausesValidation off,
        /// so moving focus to it does not run the field checks.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Fills the lookup combos before Shown calls OpenData, which needs them filled to bind
        /// cbKoszt.SelectedValue and for UstawK to index dtKoszt. Each combo starts with no
        /// selection. NazwaP indents a cost code by two spaces per Poziom level, e.g. Poziom 2
        /// gives four leading spaces.
        /// </summary>
        private void F_KosztyB_Add_Load(object sender, EventArgs e)
        {
            dtKoszt = new System.Data.DataTable();
            string query = @"SELECT KosztB, Nazwa, NazwaP=Space(2*IsNull(Poziom,0))+KosztB+' - '+Nazwa, Typ, Typ1,Vat
            FROM fksRozksiegowanieB WHERE Aktualny = 1 ORDER BY KosztB";
            dtKoszt = lanroVio.CommonInfo.OpenSQLDataTable(query);
            cbKoszt.DisplayMember = "NazwaP";
            cbKoszt.ValueMember = "KosztB";
            cbKoszt.DataSource = dtKoszt;
            cbKoszt.SelectedItem = null;

            dtRejon = new System.Data.DataTable();
            query = @"SELECT UID, Rejon =NrEwid+' - '+Rtrim(IsNull(Nazwa,''))+', '+Rtrim(IsNull(Adres,'')) FROM cztRejony ORDER BY NrEwid";
            dtRejon = lanroVio.CommonInfo.OpenSQLDataTable(query);
            cbRejon.DisplayMember = "Rejon";
            cbRejon.ValueMember = "UID";
            cbRejon.DataSource = dtRejon;
            cbRejon.SelectedItem = null;

            dtTypW = new System.Data.DataTable();
            query = @"SELECT UID,Nazwa  FROM czsTypyWlasnosci ORDER BY Nazwa";
            dtTypW = lanroVio.CommonInfo.OpenSQLDataTable(query);
            cbTypW.DisplayMember = "Nazwa";
            cbTypW.ValueMember = "UID";
            cbTypW.DataSource = dtTypW;
            cbTypW.SelectedItem = null;

            dtGrupa = new System.Data.DataTable();
            query = @"SELECT Grupa, Napis=Grupa+' - '+Nazwa FROM fksRozksiegowanieB_G ORDER BY Grupa";
            dtGrupa = lanroVio.CommonInfo.OpenSQLDataTable(query);
            cbGrupa.DisplayMember = "Napis";
            cbGrupa.ValueMember = "Grupa";
            cbGrupa.DataSource = dtGrupa;
            cbGrupa.SelectedItem = null;
        }

        /// <summary>
        /// Reads the parent line and its account first, because UstawK, reached from OpenData for a
        /// new row, needs _KosztB, _SposobB and _kwotaD. If no line matches, those keep their
        /// defaults and the labels keep their designer text.
        /// </summary>
        private void F_KosztyB_Add_Shown(object sender, EventArgs e)
        {
            string query = $@"SELECT ds.Tresc,Kwota=IsNull(ds.Kwota,0),
            Konto=IsNull(k.Konto,0),NazwaK=IsNull(k.Nazwa,''), SposobB=IsNull(k.SposobB,0),k.KosztB
            FROM fktDowodyKsSzcz ds LEFT OUTER JOIN fktPlanKont k ON ds.UID_fktPlanKont=k.UID
            WHERE ds.UID = '{_UIDds}'";
            System.Data.DataTable _dt = lanroVio.CommonInfo.OpenSQLDataTable(query);
            if (_dt.Rows.Count > 0)
            {
                if (_dt.Rows[0]["KosztB"] != DBNull.Value)
                {
                    _KosztB = (string)_dt.Rows[0]["KosztB"];
                }
                _SposobB = (bool)_dt.Rows[0]["SposobB"];
                _kwotaD = (decimal)_dt.Rows[0]["Kwota"];

                lbl1.Text = "         konto: " + (string)_dt.Rows[0]["Konto"] + " - " + (string)_dt.Rows[0]["NazwaK"];
                lbl2.Text = " treść dekretu: " + (string)_dt.Rows[0]["Tresc"];
                lbl3.Text = "kwota dekretu: "+_kwotaD.ToString("N2");
            }
            OpenData();
        }

        #endregion

        #region buttons

        private void btnBud_Click(object sender, EventArgs e)
        {
            WyszukajBud(string.Empty);
        }

        #endregion

        #region other


        /// <summary>
        /// Opens the building search over cztBudynki. The filter captions, filter types, field
        /// names and default values are parallel arrays with one entry per searchable column. A
        /// non-empty Pocz fills the first filter and starts the search at once. Cancelling, or
        /// getting no key back, leaves the row unchanged; otherwise UID_Budynku is set and the
        /// number and address are shown.
        /// </summary>
        private void WyszukajBud(string Pocz)
        {
            lanroVio.F_SearchForm frm = new();
            frm.SearchQuery = "SELECT <DisplayFields> FROM cztBudynki WHERE  <SearchFields>";
            frm.KeyField = "UID";
            frm.KeyFieldVisble = false;
            frm.Fields4Filter = ["Nr ewidencyjny", "Ulica", "Nr domu", "Kod pocztowy", "Miasto"];
            frm.Fields4FilterType = ["S", "S", "S", "S", "S"];
            frm.FieldsNames = ["NrEwid", "Ulica", "NrDomu", "Kod", "Miasto"];
            frm.DefaultValues = [string.Empty, string.Empty, string.Empty, string.Empty, string.Empty];
            frm.DefaultField = "Nr ewidencyjny";
            if (Pocz.Length > 0)
            {
                frm.DefaultValues = [Pocz, string.Empty, string.Empty, string.Empty, string.Empty];
                frm.AutoSearch = true;
            }

            frm.ConnectionString = lanroVio.CommonInfo.ConnectionString;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (frm.KeyValue != null)
                {
                    // KeyValue is unboxed as Guid, so the dialog must return the UID column's
                    // value.
                    drv["UID_Budynku"] = (Guid)frm.KeyValue;
                    bs.ResetCurrentItem();

                    string query = $"SELECT *,Adres=Rtrim(IsNull(Miasto,''))+', '+Rtrim(IsNull(Ulica,''))+' '+IsNull(NrDomu,'') FROM cztBudynki WHERE UID='{(Guid)drv["UID_Budynku"]}'";
                    System.Data.DataTable _dt1 = lanroVio.CommonInfo.OpenSQLDataTable(query);
                    if (_dt1.Rows.Count > 0)
                    {
                        tbBud.Text = (string)_dt1.Rows[0]["NrEwid"];
                        lblBud.Text = (string)_dt1.Rows[0]["Adres"];
                    }

                }

                _defValues = frm.DefaultValues;
            }

        }
        /// <summary>
        /// Reconciles the building number typed in tbBud with UID_Budynku. An existing id is kept
        /// only while its NrEwid equals the trimmed text; otherwise it is dropped. A missing id is
        /// then looked up by NrEwid, taking the first matching row. No match shows ??? and leaves
        /// the id null, and empty text clears the address label.
        /// </summary>
        private void NazwaBud()
        {
            System.Data.DataTable dt = new();

            if (drv["UID_Budynku"] != DBNull.Value)
            {
                string query = $"SELECT *,Adres=Rtrim(IsNull(Miasto,''))+', '+Rtrim(IsNull(Ulica,''))+' '+IsNull(NrDomu,'') FROM cztBudynki WHERE UID='{(Guid)drv["UID_Budynku"]}'";
                dt = lanroVio.CommonInfo.OpenSQLDataTable(query);
                if (dt.Rows.Count > 0)
                {
                    if (((string)dt.Rows[0]["NrEwid"]).Trim() == tbBud.Text.Trim())
                    {
                        lblBud.Text = (string)dt.Rows[0]["Adres"];
                    }
                    else
                    {
                        drv["UID_Budynku"] = DBNull.Value;
                        bs.ResetCurrentItem();
                    }
                }
            }
            if (drv["UID_Budynku"] == DBNull.Value)
            {
                if (tbBud.TextLength > 0)
                {
                    dt = new System.Data.DataTable();
                    string query = $"SELECT *,Adres=Rtrim(IsNull(Miasto,''))+', '+Rtrim(IsNull(Ulica,''))+' '+IsNull(NrDomu,'') FROM cztBudynki WHERE NrEwid='{tbBud.Text.Trim().Replace("'", "''")}'";
                    dt = lanroVio.CommonInfo.OpenSQLDataTable(query);
                    if (dt.Rows.Count > 0)
                    {
                        lblBud.Text = (string)dt.Rows[0]["Adres"];
                        drv["UID_Budynku"] = (Guid)dt.Rows[0]["UID"];
                        bs.ResetCurrentItem();

                    }
                    else
                    {
                        lblBud.Text = "???";
                        drv["UID_Budynku"] = DBNull.Value;
                        bs.ResetCurrentItem();
                        return;

                    }
                }
                else
                {
                    lblBud.Text = "";
                }


            }
        }

        /// <summary>
        /// Empty text clears the building outright; otherwise NazwaBud resolves it. The final
        /// ResetCurrentItem pushes the row state back to the bound controls.
        /// </summary>
        private void tbBud_Leave(object sender, EventArgs e)
        {
            if (tbBud.TextLength == 0)
            {
                lblBud.Text = "";
                drv["UID_Budynku"] = DBNull.Value;
            }
            else
            {
                NazwaBud();
            }
            bs.ResetCurrentItem();
        }
        #endregion

        /// <summary>
        /// Maps key combinations through the accelerator table. Exit closes the form, Save runs
        /// SaveData, and Search opens the building search only when tbBud or btnBud has focus. Any
        /// combination found in the table is marked handled, including a Search that did nothing.
        /// </summary>
        private void F_KosztyB_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            lanroVio.AcceleratorKey ack = new lanroVio.AcceleratorKey(e.KeyData);
            if (lanroVio.Parametry.accelHash.ContainsKey(ack))
            {
                switch ((lanroVio.Accelerators)(lanroVio.Parametry.accelHash[e.KeyData]))
                {
                    case lanroVio.Accelerators.Exit:
                        Close();
                        break;
                    case lanroVio.Accelerators.Save:
                        SaveData();
                        break;

                    case lanroVio.Accelerators.Search:
                        if ((tbBud.Focused)||(btnBud.Focused))
                        {
                            WyszukajBud("");
                        }
                        break;
                }
                e.Handled = true;
            }
        }


        /// <summary>
        /// Computes the VAT amount as net times rate divided by 100, rounded half away from zero to
        /// two places. For example, 250.00 at 23 gives 57.50, and 2.50 at 5 gives 0.125, which
        /// rounds to 0.13. A zero net or rate gives 0. It overwrites any VAT amount typed by hand,
        /// and ReadValue shows the new value in tbKwotaVat.
        /// </summary>
        private void KwV()
        {
            decimal kwV = 0;
            decimal kwN = tbKwota.TextAsDecimal();
            decimal vat = tbStawkaVat.TextAsDecimal();

            if (vat != 0 && kwN != 0)
            {
                kwV = Math.Round(kwN * vat / 100, 2, MidpointRounding.AwayFromZero);
            }
            drv["KwotaVat"] = kwV;
            tbKwotaVat.DataBindings[0].ReadValue();
        }
        private void cbKoszt_Leave(object sender, EventArgs e)
        {
            UstawK();
        }

        /// <summary>
        /// Stores the selected cost code in _KosztB. For a new row it also copies that code's VAT
        /// rate into the row and proposes the amounts still left to split. The remainder is _kwotaD
        /// minus what fktRozksiegowanieB already holds for _UIDds; the unsaved row is not part of
        /// that sum. A remainder of zero or less proposes 0 and 0.
        /// </summary>
        private void UstawK()
        {
            _KosztB = string.Empty;
            if (cbKoszt.Text.Length > 0)
            {
                _KosztB = (string)cbKoszt.SelectedValue;
            }

            if (_KosztB.Length > 0)
            {
                if (TakIns)
                {
                    string sVat = string.Empty;
                    decimal vat = 0;
                    // The rate text is parsed with the current culture. Text that fails to parse
                    // counts as 0 in the calculation, but the text itself still goes into Vat.
                    if (dtKoszt.Rows[cbKoszt.SelectedIndex]["Vat"] != DBNull.Value)
                    {
                        sVat = (string)dtKoszt.Rows[cbKoszt.SelectedIndex]["Vat"];
                        try
                        {
                            vat = Convert.ToDecimal(sVat);
                        }
                        catch
                        {
                            vat = 0;
                        }
                    }
                    drv["Vat"] = sVat;

                    decimal kwotaN = 0;
                    decimal netto = 0;
                    decimal vatK = 0;
                    string query = $@"SELECT KwotaN =  IsNull(SUM(KwotaNetto),0), KwotaV=IsNull(SUM(KwotaVat),0)
                FROM fktRozksiegowanieB WHERE UID_fktDowodyKsSzcz = '{_UIDds}'";
                    System.Data.DataTable _dt = lanroVio.CommonInfo.OpenSQLDataTable(query);
                    if (_dt.Rows.Count > 0)
                    {
                        if (!_SposobB)
                        {
                            // When _SposobB is false, both the allocated sums and the remainder
                            // are gross amounts.
                            kwotaN = (decimal)_dt.Rows[0]["KwotaN"] + (decimal)_dt.Rows[0]["KwotaV"];
                        }
                        else
                        {
                            kwotaN = (decimal)_dt.Rows[0]["KwotaN"];
                        }
                        kwotaN = _kwotaD - kwotaN;


                        if (kwotaN > 0)
                        {
                            if (!_SposobB)
                            {
                                // Net is split out of the gross remainder and VAT takes the
                                // rounding difference, so the two always add up to the remainder;
                                // e.g. 100.00 at 23 gives 81.30 and 18.70, and 123.00 gives 100.00
                                // and 23.00.
                                netto = Math.Round(kwotaN * 100 / (100 + vat), 2, MidpointRounding.AwayFromZero);
                                vatK = kwotaN - netto;
                            }
                            else
                            {
                                netto = kwotaN;
                                // Here the remainder is net, so 100.00 at 23 gives VAT 23.00 on
                                // top.
                                vatK = Math.Round(kwotaN * vat / 100, 2, MidpointRounding.AwayFromZero);
                            }
                        }
                    }

                    drv["KwotaNetto"] = netto;
                    drv["KwotaVat"] = vatK;
                    bs.ResetBindings(false); // Mono: ResetCurrentItem leaves the controls of a row added with AddNew empty

                    // Typ picks the next field to focus: null or an unknown value goes to tbBud, 1
                    // to cbRejon, 2 to cbTypW and 3 to cbGrupa. Typ1, when present, preselects
                    // cbPar. Both values are unboxed as byte, so these columns must come back as
                    // byte values.
                    if (dtKoszt.Rows[cbKoszt.SelectedIndex]["Typ"] == DBNull.Value)
                    {
                        try
                        {
                            tbBud.Focus();
                        }
                        catch
                        { }
                    }
                    else
                    {
                        if(dtKoszt.Rows[cbKoszt.SelectedIndex]["Typ1"] !=DBNull.Value)
                        {
                            cbPar.SelectedIndex = (byte)dtKoszt.Rows[cbKoszt.SelectedIndex]["Typ1"];
                        }
                        switch ((byte)dtKoszt.Rows[cbKoszt.SelectedIndex]["Typ"])
                        {
                            case 1:
                                try
                                {
                                    cbRejon.Focus();
                                }
                                catch
                                { }
                                break;
                            case 2:
                                try
                                {
                                    cbTypW.Focus();
                                }
                                catch
                                { }
                                break;
                            case 3:
                                try
                                {
                                    cbGrupa.Focus();

                                }
                                catch
                                { }
                                break;
                            default:
                                try
                                {
                                    tbBud.Focus();
                                }
                                catch
                                { }
                                break;
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Normalises a hand-typed net amount. Empty text stores null, and text that fails to parse
        /// in the current culture counts as 0. The value is rounded to two places half away from
        /// zero, e.g. 12.345 becomes 12.35. ReadValue shows it back in N2 format, and KwV then
        /// recomputes the VAT amount, even when the field was emptied.
        /// </summary>
        private void tbKwota_Leave(object sender, EventArgs e)
        {
            if (tbKwota.TextLength == 0)
            {
                drv["KwotaNetto"] = DBNull.Value;
            }
            else
            {
                decimal kwota;
                try
                {
                    kwota = Convert.ToDecimal(tbKwota.Text);

                }
                catch
                {
                    kwota = 0;
                }
                kwota = Math.Round(kwota, 2, MidpointRounding.AwayFromZero);
                drv["KwotaNetto"] = kwota;
                tbKwota.DataBindings[0].ReadValue();

            }

            KwV();
        }

        /// <summary>
        /// Changing the rate recomputes the VAT amount from the current net.
        /// </summary>
        private void tbStawkaVat_Leave(object sender, EventArgs e)
        {
            KwV();
        }

        /// <summary>
        /// Lets the VAT amount be corrected by hand. Empty stores null, which Zapisz reads as 0,
        /// and rounding matches tbKwota_Leave.
        /// </summary>
        private void tbKwotaVat_Leave(object sender, EventArgs e)
        {
            if (tbKwotaVat.TextLength == 0)
            {
                drv["KwotaVat"] = DBNull.Value;
            }
            else
            {
                decimal kwota = tbKwotaVat.TextAsDecimal();
                kwota = Math.Round(kwota, 2, MidpointRounding.AwayFromZero);
                drv["KwotaVat"] = kwota;
                tbKwotaVat.DataBindings[0].ReadValue();
            }

        }

        /// <summary>
        /// Runs only after Validating did not cancel, so the error mark is removed once the field
        /// is valid.
        /// </summary>
        private void tbKwota_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbKwota, string.Empty);
        }

        /// <summary>
        /// Cancelling here keeps focus in the empty net field and makes SaveData's ValidateChildren
        /// fail.
        /// </summary>
        private void tbKwota_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = (tbKwota.TextLength == 0);
            if (e.Cancel)
            {
                errorProv.SetError(tbKwota, "Kwota netto musi byc podana");
                return;
            }
        }

        private void cbKoszt_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbKoszt, string.Empty);
        }

        /// <summary>
        /// The cost code is required for both new and existing rows.
        /// </summary>
        private void cbKoszt_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = (cbKoszt.Text.Length == 0);
            if (e.Cancel)
            {
                errorProv.SetError(cbKoszt, "Koszt musi byc podany");
                return;
            }
        }

        private void tbBud_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbBud, string.Empty);
        }

        /// <summary>
        /// A building is required only when editing. A new row may leave it empty and is then split
        /// by Zapisz over a region, an ownership type or a group.
        /// </summary>
        private void tbBud_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if(!TakIns)
            {
                e.Cancel = (tbBud.TextLength == 0);
            }
            else
            {
                e.Cancel = false;
            }
            if (e.Cancel)
            {
                errorProv.SetError(tbBud, "Budynek musi byc podany");
                return;
            }
        }

        /// <summary>
        /// Delete clears the selection, which a drop-down-list combo offers no other way to do; an
        /// empty region lets Zapisz use the ownership type instead.
        /// </summary>
        private void cbRejon_KeyDown(object sender, KeyEventArgs e)
        {
           if(e.KeyCode == Keys.Delete)
            {
                cbRejon.SelectedItem = null;
            }
        }

        /// <summary>
        /// Delete clears the ownership type, so Zapisz passes Null for it.
        /// </summary>
        private void cbTypW_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                cbTypW.SelectedItem = null;
            }

        }

        /// <summary>
        /// Delete clears the group, so Zapisz calls fk_RozksiegowanieBT instead of the group
        /// procedure.
        /// </summary>
        private void cbGrupa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                cbGrupa.SelectedItem = null;
            }

        }
    }


}
