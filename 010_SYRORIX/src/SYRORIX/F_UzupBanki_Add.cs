/*
 * Loads one row of the temporary table #TransBank by _IDPoz and lets the user attach an employee,
 * a client or an office to it, depending on the row's Rozrachunki value. On Shown, OpenData fills
 * dt and sets drv, and every later step reads or writes that row view. Typing into tbKontr
 * (checked on Leave) or picking from a search dialog runs one of the Nazwa* methods, which sets
 * IDKontrahenta, IDUrzedu or UID_tblPracownicy on drv. Saving runs Zapisz, which issues UPDATE
 * statements on #TransBank, and with the remember option also runs Przepisz, which inserts the
 * account into tslBanki.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

using Microsoft.Data.SqlClient;

using lanroVio;

namespace SYRORIX
{
    public partial class F_UzupBanki_Add : Form
    {
        #region VarNPpoperties
        /// <summary>
        /// Set from the shared context, then replaced by the constructor argument before any query
        /// uses it.
        /// </summary>
        private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        private string _RokObr = CommonInfo.CurrentStringContext2;
        /// <summary>
        /// ID of the #TransBank row to load. Shown may replace it with ListaPozycji[0], which
        /// affects the single-row UPDATE in Zapisz.
        /// </summary>
        private int _IDPoz;
        /// <summary>
        /// Last employee, client and office picked. Guid.Empty and -1 mean none; the row columns,
        /// not these fields, decide what Zapisz writes.
        /// </summary>
        private Guid _UIDp = Guid.Empty;
        private int _IDKontr = -1;
        private int _IDUrzedu = -1;
        /// <summary>
        /// Read from the loaded row in Shown. It selects the lookup: 1 and 5 use employees, 2, 3,
        /// 4, 6 and 8 use clients, 7 uses offices. Any other value matches no case, so tbKontr
        /// input and the search button do nothing.
        /// </summary>
        private byte _Rozrachunki;
        /// <summary>
        /// Text of tbKontr when it got focus. Leave compares against it, so unchanged text does not
        /// repeat the lookup.
        /// </summary>
        private string _Kontr = string.Empty;

        /// <summary>
        /// dt holds the single loaded row; drv is its current view through bs and stays in edit
        /// mode for the life of the form.
        /// </summary>
        private DataTable dt;
        private SqlDataAdapter da;
        private DataRowView drv;

        /// <summary>
        /// Binds dt. The ResetCurrentItem calls raise a refresh after drv columns are changed in
        /// code.
        /// </summary>
        private readonly BindingSource bs = new();

        /// <summary>
        /// Six filter defaults for the client search, in the order of its Fields4Filter. They are
        /// kept from the last confirmed search or built by NazwaKontr when several names match, and
        /// are ignored unless the length is exactly 6.
        /// </summary>
        private string[] _defValues;
        #endregion VarNPpoperties

        public F_UzupBanki_Add(short JK, string RokObr, int IDPoz)
        {
            InitializeComponent();

            _JK = JK;
            _RokObr = RokObr;
            _IDPoz = IDPoz;
        }

        /// <summary>
        /// Lista identyfikatorów pozycji w tabeli #TransBank, dla których stosowane będzie dane zmian.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public List<int> ListaPozycji { get; set; }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal; for example O'B
        /// becomes O''B. A null input returns null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value?.Replace("'", "''");
        }

        private void OpenData()
        {
            var dataOpen = false;
            try
            {
                dt = new DataTable();
                // Selects by the numeric _IDPoz, so dt holds the one matching row at most.
                var cmd = new SqlCommand($"select * from #TransBank WHERE ID={_IDPoz}", CommonInfo.Conn);

                da = new SqlDataAdapter(cmd);
                // Brings the key columns into dt's schema along with the data.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Each parameter below reads the Current version of the column of the same name,
                // so the adapter would send the row's edited values.
                var SelectCom = new SqlCommand(@"Update #TransBank SET IDKontrahenta=@IDKontrahenta, 
                IDUrzedu=@IDUrzedu, UID_tblPracownicy=@UID_tblPracownicy,Blad=@Blad
                WHERE ID=@ID", da.SelectCommand.Connection);

                string pname;
                pname = "IDKontrahenta";
                SelectCom.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.Int));
                SelectCom.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                SelectCom.Parameters["@" + pname].SourceColumn = pname;

                pname = "IDUrzedu";
                SelectCom.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.Int));
                SelectCom.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                SelectCom.Parameters["@" + pname].SourceColumn = pname;

                pname = "UID_tblPracownicy";
                SelectCom.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.UniqueIdentifier));
                SelectCom.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                SelectCom.Parameters["@" + pname].SourceColumn = pname;

                pname = "Blad";
                SelectCom.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.Int));
                SelectCom.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                SelectCom.Parameters["@" + pname].SourceColumn = pname;

                pname = "ID";
                SelectCom.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.Int));
                SelectCom.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                SelectCom.Parameters["@" + pname].SourceColumn = pname;

                da.UpdateCommand = SelectCom;

                da.Fill(dt);
                dataOpen = true;
            }

            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }

            // drv is set only when loading succeeded. After a failed load, the Shown handler closes
            // the dialog.
            if (dataOpen)
            {
                bs.DataSource = dt;
                drv = bs.Current as DataRowView;
                // Puts the row into edit mode so the values assigned by the Nazwa* methods and
                // tbKontr_Leave are held as pending edits on this view.
                drv.BeginEdit();
            }
        }

        /// <summary>
        /// zapamietajKonto is true for the save-and-remember path and false for the one-time
        /// assignment. Validation runs first, and failing it only shows a warning.
        /// </summary>
        private void SaveData(bool zapamietajKonto)
        {
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    try
                    {
                        // At least one of the three target columns must be set; otherwise nothing
                        // is written.
                        if (drv["IDKontrahenta"] != DBNull.Value ||
                            drv["IDUrzedu"] != DBNull.Value ||
                            drv["UID_tblPracownicy"] != DBNull.Value)
                        {
                            Zapisz();

                            if (zapamietajKonto)
                            {
                                Przepisz();
                            }

                            // OK is set only after Zapisz, and Przepisz if requested, finish
                            // without an SqlException.
                            DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            // No tells the caller the dialog closed without any choice being
                            // written.
                            DialogResult = DialogResult.No;    // nie wybrano obsługi
                        }
                        Close();
                    }
                    catch (SqlException SQLExc)
                    {
                        // On a database error the form stays open and the dialog result is not
                        // set, so the user can retry or exit.
                        CommonInfo.SQLErrorHandlerMsg(SQLExc);
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Only one column is written, chosen in the order client, office, employee. Batch mode
        /// applies when ListaPozycji is set and either holds more than one ID, or holds one ID and
        /// the row has no account. Since &amp;&amp; binds tighter than ||, three IDs always mean
        /// three UPDATEs by ID. A single ID with account "123" instead updates every matching row
        /// by account. Each UPDATE also sets Blad to 0.
        /// </summary>
        private void Zapisz()
        {
            // A DBNull or missing account becomes an empty string, so the Trim calls below never
            // see null.
            var rachunek = drv["NumerRachunku"] as string ?? string.Empty;

            if (drv["IDKontrahenta"] != DBNull.Value)        // kontrahent jest klientem krajowym
            {
                if (ListaPozycji != null && (ListaPozycji.Count > 1 || ListaPozycji.Count == 1 && rachunek.Trim().Length == 0))
                {
                    // In batch mode every listed row is updated by ID, whatever its Rozrachunki
                    // value.
                    for (var p = 0; p < ListaPozycji.Count; p++)
                    {
                        CommonInfo.ExecuteNonQuerySQL(@$"UPDATE #TransBank
                        SET Blad=0,IDKontrahenta={(int)drv["IDKontrahenta"]}  WHERE ID={ListaPozycji[p]}");
                    }
                }
                else
                {
                    // Only lines whose Rozrachunki is 2, 3, 4, 6 or 8 are touched. Those are the
                    // settlement kinds that take a client, so lines of another kind sharing the
                    // account keep their assignment. An empty account number updates only this line.
                    if (rachunek.Trim().Length > 0)
                    {
                        CommonInfo.ExecuteNonQuerySQL(@$"UPDATE #TransBank
                        SET Blad=0,IDKontrahenta={(int)drv["IDKontrahenta"]}  WHERE (NumerRachunku='{SqlText(rachunek)}') AND (Rozrachunki=2 or Rozrachunki=3 or Rozrachunki=4 or Rozrachunki=6 or Rozrachunki=8)");
                    }
                    else
                    {
                        CommonInfo.ExecuteNonQuerySQL(@$"UPDATE #TransBank
                        SET Blad=0,IDKontrahenta={(int)drv["IDKontrahenta"]}  WHERE ID={_IDPoz}");
                    }
                }
            }
            else if (drv["IDUrzedu"] != DBNull.Value)        // kontrahent jest urzędem
            {
                // Same batch rule as the client branch, writing IDUrzedu instead.
                if (ListaPozycji != null && (ListaPozycji.Count > 1 || ListaPozycji.Count == 1 && rachunek.Trim().Length == 0))
                {
                    for (var p = 0; p < ListaPozycji.Count; p++)
                    {
                        CommonInfo.ExecuteNonQuerySQL(@$"UPDATE #TransBank
                        SET Blad=0,IDUrzedu={(int)drv["IDUrzedu"]}  WHERE ID={ListaPozycji[p]}");
                    }
                }
                else
                {
                    // With an account only lines of kind 7 sharing it are updated. With no account
                    // and no batch, no statement runs.
                    if (rachunek.Trim().Length > 0)
                    {
                        CommonInfo.ExecuteNonQuerySQL(@$"UPDATE #TransBank
                        SET Blad=0,IDUrzedu={(int)drv["IDUrzedu"]}  WHERE (NumerRachunku='{SqlText(rachunek)}') AND (Rozrachunki=7)");
                    }
                }
            }
            else if (drv["UID_tblPracownicy"] != DBNull.Value)        // kontrahent jest pracownikiem
            {
                // Same batch rule again, writing the employee UID as a quoted GUID literal.
                if (ListaPozycji != null && (ListaPozycji.Count > 1 || ListaPozycji.Count == 1 && rachunek.Trim().Length == 0))
                {
                    for (var p = 0; p < ListaPozycji.Count; p++)
                    {
                        CommonInfo.ExecuteNonQuerySQL(@$"UPDATE #TransBank
                        SET Blad=0,UID_tblPracownicy='{(Guid)drv["UID_tblPracownicy"]}'  WHERE ID={ListaPozycji[p]}");
                    }
                }
                else
                {
                    // Account-wide updates here touch only kinds 1 and 5, the kinds that use
                    // employees.
                    if (rachunek.Trim().Length > 0)
                    {
                        CommonInfo.ExecuteNonQuerySQL(@$"UPDATE #TransBank
                        SET Blad=0,UID_tblPracownicy='{(Guid)drv["UID_tblPracownicy"]}'  WHERE (NumerRachunku='{SqlText(rachunek)}') AND (Rozrachunki=1 or Rozrachunki=5)");
                    }
                }
            }
        }

        /// <summary>
        /// Przepisanie numeru Rachunku w dotychczaosym obszarze Kontrahent'a na jego NazwaKonta w obszarze Banki.
        /// </summary>
        private void Przepisz()
        {
            // A DBNull account yields an empty string, and then nothing is inserted.
            var conto = (drv["NumerRachunku"] as string ?? string.Empty).Trim();

            if (conto.Length > 0)
            {
                // Only the client case writes tslBanki. For an office or employee assignment this
                // method does nothing.
                if (drv["IDKontrahenta"] != DBNull.Value) // 2-Budżet Województw, 3-Budżet Gmin, 4-Budżet Powiatów, 6-Fundusz Celowy,  8-Inni Dostawcy
                {
                    // Adds one tslBanki row for each tblKlienci row whose IDOdbiorcy equals the
                    // picked client, using the trimmed account as both Nazwa and Konto and taking
                    // that row's UID as UID_MainTab.
                    CommonInfo.ExecuteNonQuerySQL(@$"INSERT INTO tslBanki (Nazwa,Konto,UID_MainTab)
                    SELECT '{SqlText(conto)}','{SqlText(conto)}',UID FROM  tblKlienci WHERE IDOdbiorcy={(int)drv["IDKontrahenta"]}");
                }
            }
        }

        /// <summary>
        /// Opens the client form, passing -1 and the trimmed account number. On OK, the new client
        /// is loaded through NazwaKontr by its CurrIDOdbiorcy, which sets drv and the labels just
        /// as a typed number would.
        /// </summary>
        private void AddKlient()
        {
            using var L20FWydruk = new TorsaTec.F_Klienci_Add(-1, (drv["NumerRachunku"] as string ?? string.Empty).Trim());
            if (L20FWydruk.ShowDialog() == DialogResult.OK)
            {
                NazwaKontr(L20FWydruk.CurrIDOdbiorcy, string.Empty);
                tbKontr.Focus();
            }
        }

        #region Events
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Keeps the click path consistent with the keyboard path, which also checks Enabled
            // before saving with remember.
            if (btnSave.Enabled)
            {
                SaveData(true);
            }
        }

        private void btnSaveOnce_Click(object sender, EventArgs e)
        {
            SaveData(false);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form before the focused control. A key found
        /// in the accelerator table is marked handled whatever action it maps to.
        /// </summary>
        private void F_UzupBanki_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            var key = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(key))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    // Save falls back to the one-time assignment when remembering is disabled for
                    // this row.
                    case Accelerators.Save:
                        if (btnSave.Enabled)
                        {
                            SaveData(true);
                        }
                        else
                        {
                            SaveData(false);
                        }
                        break;
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Edit:
                        break;
                    case Accelerators.Insert:
                        // Insert and Search act only while the input box (or, for Search, the
                        // search button) has focus, so the same keys stay free elsewhere.
                        if (tbKontr.Focused)
                        {
                            AddKlient();
                        }
                        break;
                    case Accelerators.Search:
                        if (tbKontr.Focused || btnKontrahent.Focused)
                        {
                            WybierzObsluge();
                        }
                        break;
                }
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Z && e.Modifiers.HasFlag(Keys.Alt))
            {
                SaveData(false);
            }
        }

        /// <summary>
        /// OpenData must run here before anything reads drv. If loading fails, drv stays null and
        /// the form closes.
        /// </summary>
        private void F_UzupBanki_Add_Shown(object sender, EventArgs e)
        {
            lLp.Text = "";
            lKlientN.Text = "";
            lOpisOp.Text = "";
            lRachunek.Text = "";

            OpenData();
            if (drv == null)
            {
                Close();
                return;
            }

            // Wyświetlenie danych pamiętaych z bieżącej pozycji w głównej funkcji
            if (drv["Lp"] != DBNull.Value)
            {
                lLp.Text = "lp: " + Convert.ToString(drv["Lp"]);
            }
            if (drv["KlientN"] != DBNull.Value)
            {
                lKlientN.Text = "kontr: " + (string)drv["KlientN"];
            }
            if (drv["OpisOp"] != DBNull.Value)
            {
                lOpisOp.Text = "oper: " + (string)drv["OpisOp"];
            }
            // The remember option needs an account on the row and fewer than two listed positions.
            // For example, kind 8 with an account and no list enables both buttons. A row without
            // an account only allows the one-time assignment.
            if (drv["NumerRachunku"] != DBNull.Value && ((string)drv["NumerRachunku"]).Length > 0 && (ListaPozycji == null || ListaPozycji.Count < 2))
            {
                lRachunek.Text = "rachunek: " + (string)drv["NumerRachunku"];
                btnSave.Enabled = true;
                btnSaveOnce.Enabled = true;
                if (ListaPozycji != null)
                {
                    // With an account and a one-element list, the listed ID becomes the row used
                    // by the single-row UPDATE in Zapisz.
                    _IDPoz = ListaPozycji[0];
                }
            }
            else
            {
                btnSave.Enabled = false;
                btnSaveOnce.Enabled = true;
            }

            // Read after the button states above so the cases below can turn the remember option
            // back off.
            _Rozrachunki = Convert.ToByte(drv["Rozrachunki"]);
            switch (_Rozrachunki)
            {
                case 1:                         // 1-Zus  
                case 5:                         // 5-Pracownicy
                    btnKontrahent.Text = "&Pracownik";
                    // For employees and offices, remembering is disabled whatever the account
                    // check decided, so Przepisz is reached only for client kinds.
                    btnSave.Enabled = false;
                    break;
                case 7:                         // 7-Urząd (Um, Us, ...)
                    btnKontrahent.Text = "&Urząd";
                    btnSave.Enabled = false;
                    break;
                default:                        // 2-Budżet Województw, 3-Budżet Gmin, 4-Budżet Powiatów, 6-Fundusz Celowy,  8-Inni Dostawcy
                    break;
            }

            // Any exception from setting focus is ignored, so Shown still completes.
            try
            {
                tbKontr.Focus();
            }
            catch
            {
            }
        }

        private void btnKontrahent_Click(object sender, EventArgs e)
        {
            WybierzObsluge();
        }

        /// <summary>
        /// dodawanie (true only from btnStatus) matters only for client kinds: it opens the
        /// new-client form instead of the search. Employees and offices always get the search.
        /// </summary>
        private void WybierzObsluge(bool dodawanie = false)
        {
            switch (_Rozrachunki)
            {
                case 1:                         // 1-Zus  
                case 5:                         // 5-Pracownicy
                    WyszukajPrac();
                    break;

                case 2:                         // 2-Budżet Województw, 3-Budżet Gmin, 4-Budżet Powiatów, 6-Fundusz Celowy,  8-Inni Dostawcy
                case 3:
                case 4:
                case 6:
                case 8:
                    if (dodawanie)
                    {
                        AddKlient();
                    }
                    else
                    {
                        WyszukajIDKontr();
                    }

                    break;
                case 7:                         // 7-Urząd (Um, Us, ...)
                    WyszukajUrzad();
                    break;
            }
        }

        /// <summary>
        /// defNazwisko, when given, pre-fills the surname filter and the current _JK. NazwaPrac
        /// uses it when a typed name matches several employees.
        /// </summary>
        private void WyszukajPrac(string defNazwisko = "")
        {
            using var L20fSearch = new F_SearchForm();

            var okres = "";
            try
            {
                // Reads the period start for _RokObr as an eight-digit yyyyMMdd string (style
                // 112). A failed query or a null result leaves okres empty, and then dismissed
                // employees are not filtered out.
                okres = (string)CommonInfo.ReturnSingleValueFromSQL($"SELECT DaOd=Convert(Varchar(8),DataOd,112) " +
                                        $"FROM tblOkresySpraw WHERE Symbol='{_RokObr}'");
            }
            catch
            {
                okres = "";
            }
            okres ??= "";

            if (okres.Length == 0)
            {
                L20fSearch.SearchQuery = $"SELECT <DisplayFields> FROM tblPracownicy WHERE ((JK=0) OR (IsNull(JK,{_JK})={_JK}))" +
                                $"  AND <SearchFields>\r\n" +
                                $"                            ORDER BY Nazwisko ASC, Imie ASC, NrEto ASC, JK ASC";
            }
            else
            {
                // With a period, employees dismissed before its start are hidden. A null
                // DataZwolnienia is replaced by the start itself, so those employees are always
                // kept. Rows are limited to JK 0, a null JK, or the current _JK.
                L20fSearch.SearchQuery = $"SELECT <DisplayFields> FROM tblPracownicy WHERE ((JK=0) OR (IsNull(JK,{_JK})={_JK}))" +
                                        $"  AND (IsNull(DataZwolnienia,'{okres}')>='{okres}') AND <SearchFields>\r\n" +
                                        $"                            ORDER BY Nazwisko ASC, Imie ASC, NrEto ASC, JK ASC";
            }
            L20fSearch.KeyField = "UID";
            L20fSearch.KeyFieldVisble = false;
            // These arrays are matched by position, so each list here needs seven entries in the
            // same order.
            L20fSearch.Fields4Filter = ["JK", "Nazwisko", "Imie", "Drugie imie", "Nr Eto", "Data zatrudnienia", "Data zwolnienia"];
            L20fSearch.Fields4FilterType = ["N", "S", "S", "S", "N", "D", "D"];
            L20fSearch.FieldsNames = ["JK", "Nazwisko", "Imie", "ImieDrugie", "NrEto", "DataZatrudnienia", "DataZwolnienia"];
            L20fSearch.DefaultField = "Nazwisko";
            if (!string.IsNullOrEmpty(defNazwisko))
            {
                L20fSearch.DefaultValues = [_JK.ToString(), defNazwisko, "", "", "", "", ""];
            }
            L20fSearch.ConnectionString = CommonInfo.ConnectionString;
            if (L20fSearch.ShowDialog() == DialogResult.OK)
            {
                if (L20fSearch.KeyValue != null)
                {
                    // The key field is UID, so KeyValue is cast to Guid and loaded with the GUID
                    // lookup.
                    NazwaPrac((Guid)L20fSearch.KeyValue, -1, string.Empty);
                }
                tbKontr.Focus();
            }
        }


        /// <summary>
        /// Lookup order: a non-empty U1 selects by UID. Otherwise E1 &gt; 0 selects by NrEto within
        /// _JK, then among rows with JK 0 or null. Otherwise S1 is matched as a prefix of "Nazwisko
        /// Imie ImieDrugie", first within _JK, then among JK 0 or null. For example, S1 "AB"
        /// compares the first two characters of that joined name.
        /// </summary>
        private void NazwaPrac(Guid U1, int E1, string S1)
        {
            DataTable TabKontr = new();
            if (U1 != Guid.Empty)
            {
                TabKontr = CommonInfo.OpenSQLDataTable(@$"SELECT UID,Nazwisko,Imie,ImieDrugie,NrEto FROM tblPracownicy WHERE UID='{U1}'");
            }
            else if (E1 > 0)
            {
                TabKontr = CommonInfo.OpenSQLDataTable(@$"SELECT UID,Nazwisko,Imie,ImieDrugie,NrEto FROM tblPracownicy WHERE (JK={_JK}) AND (NrEto={E1})");
                if (TabKontr.Rows.Count == 0)
                {
                    TabKontr = CommonInfo.OpenSQLDataTable(@$"SELECT UID,Nazwisko,Imie,ImieDrugie,NrEto FROM tblPracownicy WHERE (IsNull(JK,0)=0) AND (NrEto={E1}) ORDER BY JK");
                }
            }
            else
            {
                TabKontr = CommonInfo.OpenSQLDataTable(@$"SELECT UID,Nazwisko,Imie,ImieDrugie,NrEto FROM tblPracownicy WHERE (JK={_JK}) 
                            AND (Substring(IsNull(Nazwisko,'')+' '+IsNull(Imie,'')+' '+IsNull(ImieDrugie,''),1,{S1.Length})='{SqlText(S1)}')");
                if (TabKontr.Rows.Count == 0)
                {
                    TabKontr = CommonInfo.OpenSQLDataTable(@$"SELECT UID,Nazwisko,Imie,ImieDrugie,NrEto FROM tblPracownicy WHERE (IsNull(JK,0)=0) 
                            AND (Substring(IsNull(Nazwisko,'')+' '+IsNull(Imie,'')+' '+IsNull(ImieDrugie,''),1,{S1.Length})='{SqlText(S1)}')");
                }
            }

            // Exactly one match fills the box with NrEto, the label with the names, and the row
            // column. Several matches reopen the search pre-filled with S1. None clears the column
            // and shows "???".
            if (TabKontr.Rows.Count == 1)
            {
                _UIDp = (Guid)TabKontr.Rows[0]["UID"];
                tbKontr.Text = Convert.ToString(TabKontr.Rows[0]["NrEto"]);
                lblKontr.Text = (string)TabKontr.Rows[0]["Nazwisko"];
                if (TabKontr.Rows[0]["Imie"] != DBNull.Value)
                {
                    lblKontr.Text += " " + (string)TabKontr.Rows[0]["Imie"];
                }
                if (TabKontr.Rows[0]["ImieDrugie"] != DBNull.Value)
                {
                    lblKontr.Text += " " + (string)TabKontr.Rows[0]["ImieDrugie"];
                }
                drv["UID_tblPracownicy"] = _UIDp;
            }
            else if (TabKontr.Rows.Count > 1)
            {
                WyszukajPrac(S1);
            }
            else
            {
                _UIDp = System.Guid.Empty;
                tbKontr.Text = "";
                lblKontr.Text = "???";
                drv["UID_tblPracownicy"] = DBNull.Value;
            }
            bs.ResetCurrentItem();
        }


        private void WyszukajIDKontr()
        {
            using F_SearchForm L20fSearch = new();

            // Limited to current rows of Rodzaj 'F' whose IDPlatnika is null or equals their own
            // IDOdbiorcy.
            L20fSearch.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE " +
                                    "ISNULL(IDPlatnika, IDOdbiorcy)=IDOdbiorcy AND Rodzaj='F' AND Aktualny=1 AND <SearchFields>";

            if (_defValues != null && _defValues.Length == 6)
            {
                L20fSearch.DefaultValues = _defValues;
            }

            L20fSearch.KeyField = "IDOdbiorcy";
            L20fSearch.KeyFieldVisble = true;
            L20fSearch.Fields4Filter = ["ID Płatnika", "NIP", "Akronim", "Nazwa firmy", "Ulica", "Miasto"];
            L20fSearch.Fields4FilterType = ["N", "S", "S", "S", "S", "S"];
            L20fSearch.FieldsNames = ["IDOdbiorcy", "NIP", "Akronim", "Nazwa_firmy", "Ulica", "Miasto"];
            L20fSearch.DefaultField = "Nazwa firmy";
            L20fSearch.KeyFieldColDescr = ["IDOdbiorcy", "Akronim", "Miasto"];
            L20fSearch.ConnectionString = CommonInfo.ConnectionString;
            if (L20fSearch.ShowDialog() == DialogResult.OK)
            {
                if (L20fSearch.KeyValue != null)
                {
                    NazwaKontr((int)L20fSearch.KeyValue, string.Empty);
                }
                tbKontr.Focus();
                // Kept only after OK, so the next search opens with the filters last confirmed by
                // the user.
                _defValues = L20fSearch.DefaultValues;
            }
        }

        /// <summary>
        /// E1 &gt; 0 looks up by IDOdbiorcy. Otherwise S1 is a prefix of Nazwa_Firmy. This lookup
        /// does not apply the Rodzaj and Aktualny filters used by the search dialog.
        /// </summary>
        private void NazwaKontr(int E1, string S1)
        {
            DataTable TabKontr = new();

            if (E1 > 0)
            {
                TabKontr = CommonInfo.OpenSQLDataTable(@$"SELECT IDOdbiorcy,Nazwa=Nazwa_Firmy,Miasto,Ulica FROM tblKlienci WHERE (IDOdbiorcy={E1})");
            }
            else
            {
                TabKontr = CommonInfo.OpenSQLDataTable($@"SELECT IDOdbiorcy,Nazwa=Nazwa_Firmy,Miasto,Ulica FROM tblKlienci WHERE
                             (Substring(IsNull(Nazwa_Firmy,''),1,{S1.Length})='{SqlText(S1)}')");
            }

            if (TabKontr.Rows.Count == 1)
            {
                _IDKontr = (int)TabKontr.Rows[0]["IDOdbiorcy"];
                tbKontr.Text = Convert.ToString(TabKontr.Rows[0]["IDOdbiorcy"]);
                // Line breaks inside the company name are turned into spaces so the label stays on
                // one line; city and street follow after " ,".
                lblKontr.Text = ((string)TabKontr.Rows[0]["Nazwa"]).Replace(Environment.NewLine, " ");
                if (TabKontr.Rows[0]["Miasto"] != DBNull.Value)
                {
                    lblKontr.Text += " ," + (string)TabKontr.Rows[0]["Miasto"];
                }
                if (TabKontr.Rows[0]["Ulica"] != DBNull.Value)
                {
                    lblKontr.Text += " ," + (string)TabKontr.Rows[0]["Ulica"];
                }
                drv["IDKontrahenta"] = _IDKontr;
            }
            else if (TabKontr.Rows.Count > 1)
            {
                // Several name matches open the search with S1 in the fourth slot, the
                // company-name filter.
                _defValues = ["", "", "", S1, "", ""];
                WyszukajIDKontr();
            }
            else
            {
                _IDKontr = -1;
                tbKontr.Text = "";
                lblKontr.Text = "???";
                drv["IDKontrahenta"] = DBNull.Value;
            }
            bs.ResetCurrentItem();
        }

        private void WyszukajUrzad()
        {
            using F_SearchForm L20fSearch = new();
            L20fSearch.SearchQuery = "SELECT <DisplayFields> FROM fksUrzedyWykaz WHERE  <SearchFields>";
            L20fSearch.KeyField = "ID";
            L20fSearch.KeyFieldVisble = true;
            L20fSearch.Fields4Filter = ["Urząd", "Nazwa urzędu", "Miasto", "Ulica", "Typ urzedu"];
            L20fSearch.Fields4FilterType = ["N", "S", "S", "S", "S"];
            L20fSearch.FieldsNames = ["ID", "Nazwa", "Miasto", "Ulica", "TypU"];
            L20fSearch.DefaultField = "Nazwa urzędu";
            L20fSearch.ConnectionString = CommonInfo.ConnectionString;
            if (L20fSearch.ShowDialog() == DialogResult.OK)
            {
                if (L20fSearch.KeyValue != null)
                {
                    NazwaUrzedu((int)L20fSearch.KeyValue, string.Empty);
                }
                tbKontr.Focus();
            }
        }

        /// <summary>
        /// Same ID or name-prefix lookup as NazwaKontr, but any non-empty result takes the first
        /// row, so several matching offices never open a search.
        /// </summary>
        private void NazwaUrzedu(int E1, string S1)
        {
            DataTable tabUrzedy = new();
            if (E1 > 0)
            {
                tabUrzedy = CommonInfo.OpenSQLDataTable(@$"SELECT ID,Nazwa,Miasto,Ulica FROM fksUrzedyWykaz WHERE (ID={E1})");
            }
            else
            {
                tabUrzedy = CommonInfo.OpenSQLDataTable($@"SELECT ID,Nazwa,Miasto,Ulica FROM fksUrzedyWykaz WHERE
                            (Substring(IsNull(Nazwa,''),1,{S1.Length})='{SqlText(S1)}')");
            }
            if (tabUrzedy.Rows.Count > 0)
            {
                _IDUrzedu = (int)tabUrzedy.Rows[0]["ID"];
                tbKontr.Text = Convert.ToString(tabUrzedy.Rows[0]["ID"]);
                lblKontr.Text = (string)tabUrzedy.Rows[0]["Nazwa"];
                if (tabUrzedy.Rows[0]["Miasto"] != DBNull.Value)
                {
                    lblKontr.Text += " ," + (string)tabUrzedy.Rows[0]["Miasto"];
                }
                if (tabUrzedy.Rows[0]["Ulica"] != DBNull.Value)
                {
                    lblKontr.Text += " ," + (string)tabUrzedy.Rows[0]["Ulica"];
                }
                drv["IDUrzedu"] = _IDUrzedu;
            }
            else
            {
                _IDUrzedu = -1;
                tbKontr.Text = "";
                lblKontr.Text = "???";
                drv["IDUrzedu"] = DBNull.Value;
            }
            bs.ResetCurrentItem();
        }

        /// <summary>
        /// Clearing the box clears all three target columns and ids, whatever kind the row is, so
        /// SaveData then reports no choice.
        /// </summary>
        private void tbKontr_Leave(object sender, EventArgs e)
        {
            if (tbKontr.TextLength == 0)
            {
                _Kontr = "";
                _IDUrzedu = -1;
                _IDKontr = -1;
                _UIDp = Guid.Empty;

                tbKontr.Text = "";
                lblKontr.Text = "???";
                drv["UID_tblPracownicy"] = DBNull.Value;
                drv["IDKontrahenta"] = DBNull.Value;
                drv["IDUrzedu"] = DBNull.Value;
                bs.ResetCurrentItem();
                return;
            }
            // Text that parses as Int32 is looked up by number with s1 empty; other text is a name
            // prefix with e1 = -1. For example "123" gives e1 = 123, while "ABC" gives s1 = "ABC".
            // "0" gives e1 = 0 with s1 empty, so the name branch runs with a zero-length prefix
            // that every row matches.
            if (_Kontr != tbKontr.Text)
            {
                var e1 = -1;
                var s1 = "";
                try
                {
                    e1 = Convert.ToInt32(tbKontr.Text);
                }
                catch
                {
                    s1 = tbKontr.Text;
                }
                switch (_Rozrachunki)
                {
                    case 1:                         // 1-Zus  
                    case 5:                         // 5-Pracownicy
                        NazwaPrac(Guid.Empty, e1, s1);
                        break;
                    case 2:                         // 2-Budżet Województw, 3-Budżet Gmin, 4-Budżet Powiatów, 6-Fundusz Celowy,  8-Inni Dostawcy
                    case 3:
                    case 4:
                    case 6:
                    case 8:
                        NazwaKontr(e1, s1);
                        break;
                    case 7:                         // 7-Urząd (Um, Us, ...)
                        NazwaUrzedu(e1, s1);
                        break;
                }
                bs.ResetCurrentItem();
            }
        }

        private void tbKontr_Enter(object sender, EventArgs e)
        {
            // Records the starting text so Leave can skip the lookup when nothing was edited.
            _Kontr = tbKontr.Text;
        }

        /// <summary>
        /// Handles clicks on btnStatus and runs the add variant of WybierzObsluge.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            WybierzObsluge(true);
        }
        #endregion Events
    }
}
