/*
 * Creates one new bank transfer row in tblPrzelewy for a single entry of the income and expense
 * analysis. On Load the entry is read into dtA from the temporary table #fktAnWplWyd joined with
 * its client. Slowniki then fills both account lists, and OpenData prepares an adapter with an
 * INSERT command, binds the controls to a new row and prefills that row from dtA and the bank
 * tables. The Leave handlers round the amount and VAT and keep VAT no larger than the amount,
 * writing straight into the shared row drv. SaveData validates the form, sets Typ and the account
 * check fields, inserts the row through da.Update and closes with OK.
 */
using FastReport;
using lanroVio;
using Microsoft.Data.SqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using static System.Windows.Forms.LinkLabel;

namespace SYRORIX
{
    public partial class F_AnWplWyd_PrzelewAdd : Form
    {
        /// <summary>
        /// Chooses how the row is prefilled: SP makes OpenData fill KwotaVAT from the entry's Vat
        /// minus VatSP, while standard leaves VAT empty.
        /// </summary>
        public enum TypPrzelewu
        {
            standard,
            SP
        }

        /// <summary>
        /// Key of the analysis entry that Load looks up in #fktAnWplWyd; the constructor assigns
        /// it.
        /// </summary>
        private readonly int _ID = -1;

        /// <summary>
        /// Holds the tblPrzelewy schema and the single row added by bs.AddNew; da.Update inserts
        /// that row.
        /// </summary>
        private readonly DataTable dt = new DataTable();
        /// <summary>
        /// Current row after bs.AddNew in OpenData; it stays null if OpenData fails, and the Leave
        /// handlers and SaveData all write through it.
        /// </summary>
        private DataRowView drv;

        private SqlDataAdapter da;
        /// <summary>
        /// Single analysis row loaded in Load; Slowniki and OpenData read Rows[0], so they run only
        /// after Load has confirmed that a row exists.
        /// </summary>
        private DataTable dtA = new DataTable();
        /// <summary>
        /// Recipient accounts whose row order matches the cbKonto items, which lets SaveData index
        /// it by cbKonto.SelectedIndex.
        /// </summary>
        private DataTable dtKonto;
        private DataTable dtKontoZ;

        private readonly BindingSource bs = new BindingSource();

        private int _IDKontrahenta = -1;
        /// <summary>
        /// Context number written to JK and used to filter own accounts; the constructor replaces
        /// it with its JK argument.
        /// </summary>
        private readonly short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);

        private readonly TypPrzelewu _typPrzelewu;
        /// <summary>
        /// Passed to F_AnWplWyd_Szcz.NumerDoPrzelewu when the default Tresc1 text is built.
        /// </summary>
        private readonly bool _uzyjNrKSeF;

        /// <summary>
        /// Keyed by the form Name; used here only to read the global option
        /// optDomyslnyTerminZaplaty.
        /// </summary>
        private readonly FormSettingStore frmSettings;


        /// <summary>
        /// Only stores the arguments; no database work happens until the Load event.
        /// </summary>
        public F_AnWplWyd_PrzelewAdd(short JK, int ID, TypPrzelewu typPrzelewu, bool uzyjNrKSeF)
        {
            InitializeComponent();
            _ID = ID;
            _JK = JK;
            _typPrzelewu = typPrzelewu;
            _uzyjNrKSeF = uzyjNrKSeF;
            frmSettings = new FormSettingStore(Name);
        }

        /// <summary>
        /// ValidateChildren runs the Validating handlers of all enabled controls. This check is
        /// needed because AutoValidate allows focus to leave an invalid field, so an empty amount
        /// or account is caught only at save time.
        /// </summary>
        private void SaveData()
        {
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    try
                    {
                        // An empty VAT box gives Typ 0, anything else gives Typ 1, replacing the 1
                        // set when the row was prefilled.
                        if (tbVat.Text.Length == 0)
                        {
                            drv["Typ"] = 0;
                        }
                        else
                        {
                            drv["Typ"] = 1;
                        }

                        // When the chosen recipient account has a check date, its DataSpr and Stan
                        // are copied into the transfer, and RefID is copied too if it is not null.
                        if (dtKonto.Rows[cbKonto.SelectedIndex]["DataSpr"] != System.DBNull.Value)
                        {
                            drv["DataSpr"] = dtKonto.Rows[cbKonto.SelectedIndex]["DataSpr"];
                            drv["Stan"] = dtKonto.Rows[cbKonto.SelectedIndex]["Stan"];
                            if (dtKonto.Rows[cbKonto.SelectedIndex]["RefID"] != System.DBNull.Value)
                            {
                                drv["RefID"] = dtKonto.Rows[cbKonto.SelectedIndex]["RefID"];
                            }
                        }
                        // Commits the row created by AddNew into dt; without this the row would
                        // not yet be in the table and Update would insert nothing.
                        bs.EndEdit();

                        // The row is in the Added state, so Update runs only InsertCommand. On a
                        // SqlException the message is shown and the form stays open for another
                        // try.
                        da.Update(dt);
                        DialogResult = DialogResult.OK;
                        Close();

                    }
                    catch (SqlException err)
                    {
                        CommonInfo.SQLErrorHandlerMsg(err);
                    }

                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        private void OpenData()
        {
            bool otwarty = false;

            try
            {
                // The filter ID=-1 gives Fill the column schema, including keys because of
                // AddWithKey; the row to insert comes later from bs.AddNew.
                var rowCmd = new SqlCommand("SELECT * FROM tblPrzelewy WHERE ID=-1",
                        CommonInfo.Conn);
                da = new SqlDataAdapter(rowCmd);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                //Utwórz commend do aktualizacji danych

                var insCmd = new SqlCommand("INSERT INTO tblPrzelewy\r\n                                                        (JK,Modul,A,Typ,IDKontrahenta,DataWystawienia,DataPrzelewu,Tresc1,Kwota,KwotaVAT,Konto,KontoZ,DataZakl,UzZakl,DataSpr,RefID,Stan,Aktualizacja,Uzytkownik)\r\n                                                        VALUES\r\n                                                        (@JK,@Modul,0,@Typ,@IDKontrahenta,@DataWystawienia,@DataPrzelewu,@Tresc1,@Kwota,@KwotaVAT,@Konto,@KontoZ,@DataZakl,@UzZakl,@DataSpr,@RefID,@Stan,@Aktualizacja,@Uzytkownik)",
                    da.SelectCommand.Connection);

                // Each parameter reads the Current value of the column with the same name; column
                // A is a literal 0 in the SQL text, so it has no parameter.
                string strParam = "JK";
                insCmd.Parameters.Add(new SqlParameter("@" + strParam, SqlDbType.SmallInt));
                insCmd.Parameters["@" + strParam].SourceVersion = DataRowVersion.Current;
                insCmd.Parameters["@" + strParam].SourceColumn = strParam;

                strParam = "Modul";
                insCmd.Parameters.Add(new SqlParameter("@" + strParam, SqlDbType.VarChar));
                insCmd.Parameters["@" + strParam].SourceVersion = DataRowVersion.Current;
                insCmd.Parameters["@" + strParam].SourceColumn = strParam;

                strParam = "Typ";
                insCmd.Parameters.Add(new SqlParameter("@" + strParam, SqlDbType.TinyInt));
                insCmd.Parameters["@" + strParam].SourceVersion = DataRowVersion.Current;
                insCmd.Parameters["@" + strParam].SourceColumn = strParam;

                strParam = "IDKontrahenta";
                insCmd.Parameters.Add(new SqlParameter("@" + strParam, SqlDbType.Int));
                insCmd.Parameters["@" + strParam].SourceVersion = DataRowVersion.Current;
                insCmd.Parameters["@" + strParam].SourceColumn = strParam;

                strParam = "DataWystawienia";
                insCmd.Parameters.Add(new SqlParameter("@" + strParam, SqlDbType.DateTime));
                insCmd.Parameters["@" + strParam].SourceVersion = DataRowVersion.Current;
                insCmd.Parameters["@" + strParam].SourceColumn = strParam;

                strParam = "DataPrzelewu";
                insCmd.Parameters.Add(new SqlParameter("@" + strParam, SqlDbType.DateTime));
                insCmd.Parameters["@" + strParam].SourceVersion = DataRowVersion.Current;
                insCmd.Parameters["@" + strParam].SourceColumn = strParam;

                strParam = "Tresc1";
                insCmd.Parameters.Add(new SqlParameter("@" + strParam, SqlDbType.NVarChar));
                insCmd.Parameters["@" + strParam].SourceVersion = DataRowVersion.Current;
                insCmd.Parameters["@" + strParam].SourceColumn = strParam;

                strParam = "Kwota";
                insCmd.Parameters.Add(new SqlParameter("@" + strParam, SqlDbType.Money));
                insCmd.Parameters["@" + strParam].SourceVersion = DataRowVersion.Current;
                insCmd.Parameters["@" + strParam].SourceColumn = strParam;

                strParam = "KwotaVAT";
                insCmd.Parameters.Add(new SqlParameter("@" + strParam, SqlDbType.Money));
                insCmd.Parameters["@" + strParam].SourceVersion = DataRowVersion.Current;
                insCmd.Parameters["@" + strParam].SourceColumn = strParam;

                strParam = "Konto";
                insCmd.Parameters.Add(new SqlParameter("@" + strParam, SqlDbType.NVarChar));
                insCmd.Parameters["@" + strParam].SourceVersion = DataRowVersion.Current;
                insCmd.Parameters["@" + strParam].SourceColumn = strParam;

                strParam = "KontoZ";
                insCmd.Parameters.Add(new SqlParameter("@" + strParam, SqlDbType.NVarChar));
                insCmd.Parameters["@" + strParam].SourceVersion = DataRowVersion.Current;
                insCmd.Parameters["@" + strParam].SourceColumn = strParam;

                strParam = "DataZakl";
                insCmd.Parameters.Add(new SqlParameter("@" + strParam, SqlDbType.DateTime));
                insCmd.Parameters["@" + strParam].SourceVersion = DataRowVersion.Current;
                insCmd.Parameters["@" + strParam].SourceColumn = strParam;

                strParam = "UzZakl";
                insCmd.Parameters.Add(new SqlParameter("@" + strParam, SqlDbType.NVarChar));
                insCmd.Parameters["@" + strParam].SourceVersion = DataRowVersion.Current;
                insCmd.Parameters["@" + strParam].SourceColumn = strParam;

                strParam = "DataSpr";
                insCmd.Parameters.Add(new SqlParameter("@" + strParam, SqlDbType.Date));
                insCmd.Parameters["@" + strParam].SourceVersion = DataRowVersion.Current;
                insCmd.Parameters["@" + strParam].SourceColumn = strParam;
                strParam = "RefID";
                insCmd.Parameters.Add(new SqlParameter("@" + strParam, SqlDbType.VarChar));
                insCmd.Parameters["@" + strParam].SourceVersion = DataRowVersion.Current;
                insCmd.Parameters["@" + strParam].SourceColumn = strParam;

                strParam = "Stan";
                insCmd.Parameters.Add(new SqlParameter("@" + strParam, SqlDbType.TinyInt));
                insCmd.Parameters["@" + strParam].SourceVersion = DataRowVersion.Current;
                insCmd.Parameters["@" + strParam].SourceColumn = strParam;

                strParam = "Aktualizacja";
                insCmd.Parameters.Add(new SqlParameter("@" + strParam, SqlDbType.DateTime));
                insCmd.Parameters["@" + strParam].SourceVersion = DataRowVersion.Current;
                insCmd.Parameters["@" + strParam].SourceColumn = strParam;

                strParam = "Uzytkownik";
                insCmd.Parameters.Add(new SqlParameter("@" + strParam, SqlDbType.NVarChar));
                insCmd.Parameters["@" + strParam].SourceVersion = DataRowVersion.Current;
                insCmd.Parameters["@" + strParam].SourceColumn = strParam;

                da.InsertCommand = insCmd;

                // Any failure up to this point skips the binding block below, which leaves drv
                // null.
                da.Fill(dt);
                otwarty = true;

            }
            catch (Exception err)
            {
                // Any exception during setup is shown as a plain message box and otwarty stays
                // false.
                MessageBox.Show(err.Message);
            }

            if (otwarty)
            {
                // OnPropertyChanged pushes every edit into the row at once. Kwota and KwotaVAT are
                // shown with the N2 format, and a null value shows as empty text.
                bs.DataSource = dt;
                //Map - powiązanie poszczegolnych kontrolek z polami z data source
                tbFaktura.DataBindings.Add("Text", bs, "Tresc1", true, DataSourceUpdateMode.OnPropertyChanged);
                dtpDataWyst.DataBindings.Add("Value", bs, "DataWystawienia", true, DataSourceUpdateMode.OnPropertyChanged);
                // The contractor box shows the numeric IDKontrahenta, not the name; the name
                // appears in lblKontrahent.
                tbKontrahent.DataBindings.Add("Text", bs, "IDKontrahenta", true, DataSourceUpdateMode.OnPropertyChanged, null);
                dtpDataP.DataBindings.Add("Value", bs, "DataPrzelewu", true, DataSourceUpdateMode.OnPropertyChanged);
                // SelectedValue matches against the Konto column, because Slowniki has already set
                // ValueMember and DataSource.
                cbKonto.DataBindings.Add("SelectedValue", bs, "Konto", true, DataSourceUpdateMode.OnPropertyChanged);
                cbKontoZ.DataBindings.Add("SelectedValue", bs, "KontoZ", true, DataSourceUpdateMode.OnPropertyChanged);
                tbKwota.DataBindings.Add("Text", bs, "Kwota", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N2");
                tbVat.DataBindings.Add("Text", bs, "KwotaVAT", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N2");
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");



                //dodajemy  NOWY rekord wysiwetlany przez  dataBinding
                bs.AddNew();
                drv = bs.Current as DataRowView;
                drv["Modul"] = "SYRORIX";
                drv["JK"] = _JK;
                drv["Typ"] = 1;
                drv["A"] = 0;
                drv["IDKontrahenta"] = _IDKontrahenta;

                // When NumerDoPrzelewu returns DBNull, Tresc1 is left unset.
                var o = F_AnWplWyd_Szcz.NumerDoPrzelewu(dtA.Rows[0], _uzyjNrKSeF);
                if (o != DBNull.Value)
                {
                    drv["Tresc1"] = o;
                }

                if (dtA.Rows[0]["DataWystawienia"] != DBNull.Value)
                    drv["DataWystawienia"] = (DateTime)dtA.Rows[0]["DataWystawienia"];

                //Domyslna data zaplaty: 0-data biezaca, 1-termin dokumentu
                if (frmSettings.GetGlobalAppSettingValue("optDomyslnyTerminZaplaty", "0") == "1")
                {
                    // An option value of "1" takes the payment date DataR, falling back to today
                    // when it is null; any other value uses today.
                    drv["DataPrzelewu"] = dtA.Rows[0]["DataR"] == DBNull.Value ? DateTime.Now.Date : (DateTime)dtA.Rows[0]["DataR"];
                }
                else
                {
                    drv["DataPrzelewu"] = DateTime.Now.Date;
                }

                // The default amount is Ma minus Wn, with nulls counted as 0, and it is set only
                // when positive. For example, Ma 1230.00 and Wn 230.00 give 1000.00, while Ma 100
                // and Wn 150 give -50, so Kwota stays empty.
                decimal k;
                k = 0;
                if (dtA.Rows[0]["Ma"] != DBNull.Value)
                    k = (decimal)dtA.Rows[0]["Ma"];
                if (dtA.Rows[0]["Wn"] != DBNull.Value)
                    k -= (decimal)dtA.Rows[0]["Wn"];
                if (k > 0)
                    drv["Kwota"] = k;

                //SP
                k = 0;
                // For SP the VAT part is Vat minus VatSP, set only when positive. For example, Vat
                // 230.00 and VatSP 30.00 give 200.00.
                if (_typPrzelewu == TypPrzelewu.SP)
                {
                    if (dtA.Rows[0]["Vat"] != DBNull.Value)
                        k = (decimal)dtA.Rows[0]["Vat"];

                    if (dtA.Rows[0]["VatSP"] != DBNull.Value)
                        k = k - (decimal)dtA.Rows[0]["VatSP"];
                    if (k > 0)
                        drv["KwotaVAT"] = k;
                }

                DataTable dtB;
                string instrukcja = "";

                //sprawdzanie banku z kontrahenta
                if (dtA.Rows[0]["IDBanku"] != DBNull.Value)
                {
                    // A bank chosen on the entry through IDBanku takes priority; otherwise every
                    // bank of the client matched by UIDk is read with the default one first.
                    instrukcja = string.Format("SELECT * from tslBanki WHERE ID = {0} ORDER BY Domyslny DESC,Nazwa", (int)dtA.Rows[0]["IDBanku"]);
                }
                else
                {
                    try
                    {
                        // If reading UIDk throws, the query text stays empty and no recipient
                        // account is prefilled.
                        instrukcja = string.Format("SELECT * from tslBanki WHERE UID_MainTab = '{0}' ORDER BY Domyslny DESC,Nazwa", dtA.Rows[0]["UIDk"].ToString().Replace("'", "''"));
                    }
                    catch
                    {
                        instrukcja = "";
                    }
                }
                if (instrukcja.Length > 0)
                {
                    dtB = CommonInfo.OpenSQLDataTable(instrukcja);
                    if (dtB.Rows.Count > 0)
                    {
                        // Because the query is sorted by Domyslny DESC, the first row is the
                        // default account when one exists.
                        drv["Konto"] = (string)dtB.Rows[0]["Konto"];
                    }
                }

                //wrzucamy domyslny wlasny

                instrukcja = string.Format("SELECT * from fksBankiWlasne  WHERE (JK={0}) AND (RK='R') ORDER BY Domyslny DESC,Nazwa", _JK);
                // The default own account is taken from the R-type accounts of this JK, again with
                // the default first.
                dtB = CommonInfo.OpenSQLDataTable(instrukcja);
                if (dtB.Rows.Count > 0)
                {
                    drv["KontoZ"] = (string)dtB.Rows[0]["Konto"];
                }

                // The creating user and time go into UzZakl and DataZakl, and the same values into
                // the update fields shown at the bottom of the form.
                drv["UzZakl"] = CommonInfo.LoginName;
                drv["DataZakl"] = DateTime.Now;
                drv["Uzytkownik"]= CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now;
                // Makes the bound controls re-read every value that was written directly into drv
                // above.
                bs.ResetCurrentItem();
            }
        }

        /// <summary>
        /// Both lists show Napis, which is the account number followed by the bank name, and use
        /// Konto as their value. Recipients are limited to the client's banks by UIDk, and sender
        /// accounts to the own R-type accounts of JK.
        /// </summary>
        private void Slowniki()
        {
            dtKonto = CommonInfo.OpenSQLDataTable(string.Format("SELECT Napis=Konto+' '+IsNull(Nazwa,''),* from tslBanki WHERE UID_MainTab = '{0}' ORDER BY Nazwa",dtA.Rows[0]["UIDk"].ToString().Replace("'", "''")));
            cbKonto.DisplayMember = "Napis";
            cbKonto.ValueMember = "Konto";
            cbKonto.DataSource = dtKonto;

            dtKontoZ = CommonInfo.OpenSQLDataTable(string.Format("SELECT Napis=Konto+' '+IsNull(Nazwa,''),* from fksBankiWlasne WHERE (JK={0}) AND (RK='R') ORDER BY Nazwa",_JK));
            //Note - rachunki wlasne dostepne z danymi firmy
            cbKontoZ.DisplayMember = "Napis";
            cbKontoZ.ValueMember = "Konto";
            cbKontoZ.DataSource = dtKontoZ;
        }

        /// <summary>
        /// Reads the entry with its client data; with no matching row the form closes before
        /// Slowniki and OpenData, which both index Rows[0].
        /// </summary>
        private void F_AnWplWyd_PrzelewAdd_Load(object sender, EventArgs e)
        {
            dtA = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT a.*, UIDk=k.UID,k.NIP,
            Platnik= IsNull(k.Nazwa_Firmy,'')+', '+ IsNull(k.Kod_Pocztowy,'')+' '+ IsNull(k.Miasto,'')+', '+ IsNull(k.Ulica,'')
            FROM #fktAnWplWyd a INNER JOIN tblKlienci k ON a.IDKontrahenta=k.IDOdbiorcy
            WHERE a.ID={0}",_ID));
            
            if (dtA.Rows.Count==0)
            {
                Close();
                return;
            }
            _IDKontrahenta = (int)dtA.Rows[0]["IDKontrahenta"];
            // The label shows the payer's name and address from Platnik, followed by the NIP when
            // it is present.
            lblKontrahent.Text = (string)dtA.Rows[0]["Platnik"];
            if (dtA.Rows[0]["NIP"] != DBNull.Value)
                lblKontrahent.Text = lblKontrahent.Text + ", NIP: " + (string)dtA.Rows[0]["NIP"];

            // Slowniki must run before OpenData so the combo boxes have their lists before the
            // SelectedValue bindings and the prefilled accounts are applied.
            Slowniki();
            OpenData();
        }

        private void F_AnWplWyd_PrzelewAdd_Shown(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys first. A key found in Parametry.accelHash
        /// triggers Exit or Save and is marked handled; any other key passes through to the
        /// control.
        /// </summary>
        private void F_AnWplWyd_PrzelewAdd_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey wcisnietyKlawisz = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(wcisnietyKlawisz))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                }
                e.Handled = true;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// An empty amount cancels validation and shows an error icon; the Validated handler below
        /// clears it once the amount is valid.
        /// </summary>
        private void tbSymbol_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbKwota.Text.Length == 0;
            if (e.Cancel)

                errorProv.SetError(tbKwota, "Kwota przelewu jest polem wymaganym");
        }

        private void tbSymbol_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbKwota, string.Empty);
        }

        private void cbKonto_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbKonto, string.Empty);
        }

        private void cbKonto_Validating(object sender, CancelEventArgs e)
        {
            // An empty recipient account blocks validation in the same way as the amount.
            e.Cancel = cbKonto.Text.Length == 0;
            if (e.Cancel)

                errorProv.SetError(cbKonto, "Rachunek bankowy jest wymagany");
        }

        private void cbKontoZ_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbKontoZ, string.Empty);
        }

        private void cbKontoZ_Validating(object sender, CancelEventArgs e)
        {
            // An empty sender account blocks validation in the same way as the amount.
            e.Cancel = cbKontoZ.Text.Length == 0;
            if (e.Cancel)

                errorProv.SetError(cbKontoZ, "Rachunek bankowy jest wymagany");
        }

        /// <summary>
        /// Parses the amount, treating unparsable text as 0, and rounds it to 2 places away from
        /// zero, so 12.345 becomes 12.35. It then writes the amount back to the row and the box and
        /// caps VAT with kwotaV. Clearing the box sets the amount to 0 and removes the VAT.
        /// </summary>
        private void tbNetto_Leave(object sender, EventArgs e)
        {
            if (tbKwota.TextLength > 0)
            {
                decimal k;
                k = 0;
                try
                {
                    k = Convert.ToDecimal(tbKwota.Text);
                }
                catch
                {
                    k = 0;
                }
                k = Math.Round(k, 2, MidpointRounding.AwayFromZero);

                drv["Kwota"] = k;

                tbKwota.Text = Convert.ToString(k);

                kwotaV();
            }
            else
            {
                drv["Kwota"] = 0;
                drv["KwotaVAT"] = System.DBNull.Value;
                tbVat.Text = "";
            }
        }

        /// <summary>
        /// Metoda kwotaV weryfikuje czy kwota vat nie jest większa niż kwota
        /// </summary>
        private void kwotaV()
        {
            // Missing values count as 0. If VAT is larger than the amount, it is cleared when the
            // amount is 0 and otherwise lowered to the amount; for example, amount 100.00 and VAT
            // 150.00 give VAT 100.00.
            decimal k, v;
            k = 0;
            if (drv["Kwota"] != DBNull.Value)
                k = (decimal)drv["Kwota"];

            v = 0;
            if (drv["KwotaVAT"] != DBNull.Value)
                v = (decimal)drv["KwotaVAT"];

            if (v > k)
            {
                if (k == 0)
                {
                    drv["KwotaVAT"] = System.DBNull.Value;
                    tbVat.Text = "";
                }
                else
                {
                    drv["KwotaVAT"] = k;
                    tbVat.Text = Convert.ToString(k);
                }
            }
        }

        /// <summary>
        /// Zero or unparsable VAT text clears the VAT, and an empty box also stores DBNull. Any
        /// other value is rounded to 2 places away from zero, stored, shown again and capped by
        /// kwotaV.
        /// </summary>
        private void tbVat_Leave(object sender, EventArgs e)
        {
            if (tbVat.TextLength > 0)
            {
                decimal k;
                k = 0;
                try
                {
                    k = Convert.ToDecimal(tbVat.Text);
                }
                catch
                {
                    k = 0;
                }
                if (k == 0)
                {
                    drv["KwotaVAT"] = System.DBNull.Value;
                    tbVat.Text = "";
                }
                else
                {
                    k = Math.Round(k, 2, MidpointRounding.AwayFromZero);

                    drv["KwotaVat"] = k;

                    tbVat.Text = Convert.ToString(k);

                    kwotaV();
                }
                kwotaV();
            }
            else
                drv["KwotaVAT"] = System.DBNull.Value;
        }
    }
}
