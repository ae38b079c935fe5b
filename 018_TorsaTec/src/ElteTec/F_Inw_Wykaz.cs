/*
 * Lists the stock-taking (inventory) records of one warehouse and fiscal period in a grid and
 * drives their settlement. LoadData fills bs and dt from tblInwWykaz for the selected combos and
 * rebinds the grid and navigator, restoring the filter, sort and position; most actions then read
 * the current row through bs.Current. Rozlicz compares counted quantities with book stock taken
 * from warehouse documents: in trial mode it fills dtInwRozlSzcz in memory, and in final mode it
 * first creates a receipt and an issue document and posts the differences to them. PrintIt and
 * PrintDokMag hand dtInwRozlSzcz or document IDs to report forms, and NaliczRoznice rebuilds
 * dtInwRozlSzcz from the posted documents. OpenDictionaries must run before the first LoadData, so
 * Load fills the combos and Shown loads the data.
 */
using System;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using lanroVio;
using gnCommonControls;
using sellaVex;
using System.ComponentModel;
using FRPrintingForm;

namespace ElteTec
{
    public partial class F_Inw_Wykaz : Form
    {
        /// <summary>
        /// Stores and restores the form layout under the form's Name; it is applied in Shown and
        /// saved in FormClosed.
        /// </summary>
        readonly FormSettingStore frmSettings;

        /// <summary>
        /// Selects the report PrintIt opens: Arkusz prints the count sheet for the current
        /// inventory, and Rozliczenie prints the settlement from dtInwRozlSzcz.
        /// </summary>
        public enum TypWydruku
        {
            Arkusz,
            Rozliczenie
        };

        public F_Inw_Wykaz()
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(this.Name);
            // Turned off so the grid shows only the designer columns, each bound through its
            // DataPropertyName to a tblInwWykaz field.
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            // Header cells keep their own style, so the centring set on the cell style in the
            // designer is repeated here for the headers.
            dgcKodDokPrz.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcKodDokRoz.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        #region Definicje zmiennych

        /// <summary>
        /// Rebuilt on every LoadData; SaveData uses it to send deleted rows back to tblInwWykaz.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// Replaced, together with dt, on each LoadData, so any reference held across a reload
        /// still points to the old source.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        private DataTable tslMagazyn = new DataTable();
        private DataTable tblOkresySpraw = new DataTable();

        /// <summary>
        /// Settlement lines shared by Rozlicz, NaliczRoznice and PrintIt; it stays null until one
        /// of the first two runs.
        /// </summary>
        private DataTable dtInwRozlSzcz;
        #endregion

        #region Funkcje ładowania tabeli w pamięci
        /// <summary>
        /// Reloads the list. ID selects the row to make current after loading, and -1 keeps the
        /// default first row; withFilter keeps the previous BindingSource filter.
        /// </summary>
        public void LoadData(int ID, bool withFilter)
        {

            // Captured before bs is replaced, because rebinding the grid drops its sort.
            DataGridViewColumn oldSortedColumn = dgMain.SortedColumn;
            System.Windows.Forms.SortOrder oldSortOrder = dgMain.SortOrder;

            string OldFilter = string.Empty;
            // Read before bs is replaced, since the new BindingSource starts unfiltered.
            if (withFilter)
                OldFilter = ((bs != null) ? bs.Filter : string.Empty);
            bs = new BindingSource();
            dt = new DataTable();

            // The progress window is shown without a bar and is closed after the fill, whether or
            // not the query failed.
            F_ProgressForm dlgProgress = new F_ProgressForm();
            dlgProgress.StepMsg = "Otwieram tabelę inwentaryzacji";
            dlgProgress.HideProgressBar = true;
            dlgProgress.Show();


            try
            {
                // Gives -1 when no warehouse is selected; the query below then asks for NrMag =
                // -1.
                Int16 NrMag = (Int16)((cbMagazyn.SelectedIndex == -1) ? -1 : Convert.ToInt32(cbMagazyn.SelectedValue));
                // Defaults to the current calendar year; these are replaced by DataOd and DataDo
                // of the selected period row when one is chosen.
                DateTime DateOd = new DateTime(DateTime.Now.Year, 1, 1);
                DateTime DateDo = new DateTime(DateTime.Now.Year, 12, 31);
                if (cbRokObrotowy.SelectedItem != null)
                {
                    DataRowView rv = (DataRowView)cbRokObrotowy.SelectedItem;
                    DateOd = (DateTime)rv["DataOd"];
                    DateDo = (DateTime)rv["DataDo"];
                }
                // NrMag is formatted into the text as a number, while the fiscal year travels as a
                // parameter; the newest inventory numbers come first.
                SqlCommand cmd = new SqlCommand(String.Format(@"select * from tblInwWykaz WHERE RokObr = @RokObr and NrMag={0} 
                                ORDER BY NrInw DESC", NrMag), CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@RokObr", Convert.ToString(cbRokObrotowy.SelectedValue));
                da = new SqlDataAdapter(cmd);
                // Loads the table's key information into dt along with the data.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Only a delete command is configured: rows leave dt only through bs.RemoveCurrent
                // in DeleteIt, and SaveData pushes them with da.Update.
                SqlCommand deleteCommand = new SqlCommand("DELETE FROM tblInwWykaz WHERE ID=@ID", CommonInfo.Conn);
                String prmName = "ID";
                deleteCommand.Parameters.Add(new SqlParameter("@" + prmName, SqlDbType.Int));
                // The parameter takes its value from the ID column of each row the adapter
                // processes.
                deleteCommand.Parameters["@" + prmName].SourceVersion = DataRowVersion.Current;
                deleteCommand.Parameters["@" + prmName].SourceColumn = prmName;

                da.DeleteCommand = deleteCommand;

                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                // On a database error the message is shown, and the code below still binds the
                // empty table, so the grid is cleared rather than left stale.
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            dlgProgress.Close();

            // Reapplied to the new BindingSource; an empty string means no filter was kept.
            if (OldFilter != String.Empty)
                bs.Filter = OldFilter;
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;

            // For example, a grid sorted descending by Data inwentaryzacji before a refresh is
            // sorted the same way again after rebinding.
            if (oldSortedColumn != null)
                dgMain.Sort(oldSortedColumn, (oldSortOrder == System.Windows.Forms.SortOrder.Ascending) ? ListSortDirection.Ascending : ListSortDirection.Descending);

            if (ID != -1)
            {
                // Find returns -1 when the row is not in the new data, for instance outside the
                // current filter or period, and the position is then left alone.
                int index = bs.Find("ID", ID);
                if (index >= 0)
                    bs.Position = index;
            }

            // The filter button shows as pressed only while a kept filter is active.
            btnFilter.Checked = !string.IsNullOrEmpty(OldFilter);
        }
        #endregion

        #region Wczytanie słownika listy magazynów
        /// <summary>
        /// Fills the warehouse and fiscal-period combos; it must run before LoadData, since
        /// LoadData reads their selections.
        /// </summary>
        public void OpenDictionaries()
        {
            // Wczytanie tabeli Magazyny
            string cs = "select Nr_Mag, Nazwa, JK, MetodaRozchodu from tslMagazyn";
            // Ordinary user logins see only the warehouses granted to their login for the current
            // module with Dostep=1, while other login types see every warehouse. Quotes in the
            // login and module names are doubled for the SQL literals.
            if (CommonInfo.LoginType == TypesOfLogin.User)
                cs += $" WHERE Nr_Mag IN (select SubModID from toolSysAppsAccess SAA\r\n                                                        INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod\r\n                                                        INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog\r\n                                                        WHERE UZ.Login='{CommonInfo.LoginName?.Replace("'", "''")}' AND NazwaMod = '{CommonInfo.ModuleName?.Replace("'", "''")}' AND Dostep=1) ORDER BY Nazwa";
            else
                cs += " ORDER BY Nazwa";

            // When the query fails, the combo stays unbound and SelectedIndex stays -1, so
            // LoadData asks for NrMag -1.
            if (CommonInfo.OpenSQLDataTable(cs, out tslMagazyn, false))
            {
                cbMagazyn.DataSource = tslMagazyn;
                cbMagazyn.DisplayMember = "Nazwa";
                cbMagazyn.ValueMember = "Nr_Mag";
                // Preselects the warehouse held in the shared context.
                cbMagazyn.SelectedValue = (Int16)CommonInfo.CurrentIDContext;
            }

            // Lists the newest periods first by Symbol; Symbol is both shown and used as the
            // RokObr value in queries.
            cs = "SELECT * from tblOkresySpraw ORDER BY Symbol DESC";
            if (CommonInfo.OpenSQLDataTable(cs, out tblOkresySpraw, false))
            {
                cbRokObrotowy.DataSource = tblOkresySpraw;
                cbRokObrotowy.DisplayMember = "Symbol";
                cbRokObrotowy.ValueMember = "Symbol";
                // FindString matches by prefix on the display text and returns -1 when nothing
                // matches, which leaves no period selected.
                cbRokObrotowy.SelectedIndex = cbRokObrotowy.FindString(CommonInfo.CurrentStringContext);
            }
        }
        #endregion

        #region Dodawanie, edycja danych

        /// <summary>
        /// Opens the add/edit window for a new inventory (ID -1) or for the current row. The window
        /// is modeless, so this list is not reloaded here.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            int ID = -1;
            Int16 NrMag = (Int16)((cbMagazyn.SelectedIndex == -1) ? -1 : Convert.ToInt16(cbMagazyn.SelectedValue));

            // Both selections are needed because the add/edit window is created for a given
            // warehouse and period.
            if ((NrMag == -1) || (cbRokObrotowy.SelectedItem == null))
            {
                MessageBox.Show("Nie wybrano prawidłowo magazynu lub roku obrotowego");
                return;
            }

            // Sprawdzenie czy modyfikacja czy dodanie
            if (!addNew)
            {
                DataRowView cRowView = bs.Current as DataRowView;
                // With no current row there is nothing to edit, so the method returns silently.
                if (cRowView == null)
                    return;
                ID = (int)cRowView["ID"];
            }

            //  sprawdź czy okno jest już zatrzaśnięte
            CommonInfo.FindFormOpen<F_Inw_Wykaz_Add>()?.Close();

            // Any instance already open is closed just above, so at most one add/edit window
            // exists; it opens under the same MDI parent as this list.
            F_Inw_Wykaz_Add ocAdd = new F_Inw_Wykaz_Add(NrMag, Convert.ToString(cbRokObrotowy.SelectedValue), ID);
            ocAdd.MdiParent = this.MdiParent;
            ocAdd.Show();
        }
        #endregion

        #region Filtrowanie danych w tabeli

        /// <summary>
        /// Builds a filter over four columns with the filter builder dialog and applies the result
        /// to bs.
        /// </summary>
        private void FilterIt()
        {
            // Each Add call pairs a column name in dt with the label shown in the dialog.
            FilterDefinition[] fd = (FilterDefinition[])FilterDefinition.Builder().AddNumber("NrInw", "Nr inw.").AddString("Rodzaj", "Rodzaj").
                                        AddString("Sposob", "Sposób").AddDate("DataInw", "Data inw.");

            F_FilterBuilderForm ocFb = new F_FilterBuilderForm(fd);
            ocFb.DefaultField = "Nr inw.";
            ocFb.Location = new Point(this.Location.X + 20, this.Location.Y + 20);
            ocFb.ShowDialog();

            // Whatever GetFiter returns after the dialog closes becomes the filter; an empty
            // string removes the filter and unpresses the button.
            bs.Filter = ocFb.GetFiter();
            btnFilter.Checked = (bs.Filter != String.Empty);
        }

        #endregion

        #region Przygotowanie i druk zestawienia

        /// <summary>
        /// Opens a report for the current inventory row; it does nothing when there is no current
        /// row.
        /// </summary>
        private void PrintIt(TypWydruku typWydruku)
        {
            // Closes a report window found open first, so that a new F_PrintFR replaces it.
            CommonInfo.FindFormOpen<F_PrintFR>()?.Close();

            DataRowView rv = bs.Current as DataRowView;
            if (rv == null) return;

            if (typWydruku == TypWydruku.Arkusz)
            {
                // The count sheet needs only the inventory ID and its warehouse number.
                F_PrintFR poc = new F_PrintFR(F_PrintFR.zest.ZestInw_1Arkusz) { MdiParent = this.MdiParent, CurrID = Convert.ToInt32(rv["ID"]), CurrShortID = Convert.ToInt16(rv["NrMag"]) };
                poc.Show();
            }
            else
            {
                // The settlement report gets dtInwRozlSzcz as its detail data, so Rozlicz or
                // NaliczRoznice must fill that table before this call.
                F_PrintFR poc = new F_PrintFR(F_PrintFR.zest.ZestInw_1RozniceInw) { MdiParent = this.MdiParent, CurrID = Convert.ToInt32(rv["ID"]), CurrShortID = Convert.ToInt16(rv["NrMag"]), DaneSzczegolowe = dtInwRozlSzcz };
                poc.Show();
            }
        }
        #endregion

        #region  Odświeżanie tabeli w pamięci

        /// <summary>
        /// Reloads while keeping the filter and the current record, which is found again by its ID.
        /// </summary>
        private void RefreshIt()
        {
            Int32 tmpID = -1;
            if (bs.Current != null)
                tmpID = Convert.ToInt32(((DataRowView)bs.Current)["ID"]);

            LoadData(tmpID, true);
        }
        #endregion

        #region Usuwanie rejestracji
        /// <summary>
        /// Deletes the current inventory after confirmation, unless it is settled.
        /// </summary>
        private void DeleteIt()
        {
            if (bs.Current == null)
                return;

            // A DataDok value marks a settled inventory: the final Rozlicz writes it and
            // mnuTools_Odtwierdz clears it, so such rows are refused.
            if (((DataRowView)bs.Current)["DataDok"] != DBNull.Value)
            {
                MessageBox.Show("Nie można usunąć rozliczonej inwentaryzacji");
                return;
            }

            if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą inwentaryzację?", "Uwaga!!!"))
            {
                // RemoveCurrent only marks the row as deleted in dt; SaveData sends the deletion
                // to the database.
                bs.RemoveCurrent();
                SaveData();
            }
        }
        #endregion

        #region Zapisanie w pamięci
        /// <summary>
        /// Commits pending edits, sends the dt changes through da, and then always reloads the list
        /// with the filter kept.
        /// </summary>
        private void SaveData()
        {
            // zatwierdź edycję w BindingSource
            if (Validate())
            {
                // On a database error the handler reports it, and the reload below still replaces
                // dt with the database state.
                try
                {
                    bs.EndEdit();
                    // prześlij zmiany do bazy danych
                    da.Update(dt);
                }
                catch (SqlException ex)
                {
                    CommonInfo.SQLErrorHandlerMsg(ex);
                }
            }
            // ID -1 means the position goes back to the first row after saving.
            LoadData(-1, true);
        }
        #endregion
        #region  Rozlicz wszystko

        /// <summary>
        /// Settles the current inventory. With probnie true it computes the differences in memory
        /// only; with false it creates documents and posts lines. Both modes end by printing the
        /// settlement.
        /// </summary>
        private void Rozlicz(bool probnie)
        {
            if (bs.Current == null)
                return;

            DataRowView drv = bs.Current as DataRowView;

            // NrMag is taken from the inventory row, not from the warehouse combo.
            Int16 NrMag = Convert.ToInt16(drv["NrMag"]);
            int IDDokPrz = -1;
            int IDDokRoz = -1;

            // Fixed recipient ID, written to both document headers.
            int idOdbiorcy = 1;
            string CmdStr;
            // The warehouse's issue method chooses the branches below: value 2 sets sredniaWazona
            // for the delivery lookups, and value 3 makes the final run issue shortages per
            // delivery.
            Int16 MetodaRozrachunku = Convert.ToInt16(CommonInfo.ReturnSingleValueFromSQL($"SELECT MetodaRozchodu FROM tslMagazyn WHERE Nr_Mag={NrMag}"));
            bool sredniaWazona = (MetodaRozrachunku == 2);

            if (!probnie)   // robię ostatecznie
            {
                // The dialog collects the document codes, numbers and date for the two settlement
                // documents.
                F_Inw_RozlOst oc = new F_Inw_RozlOst(Convert.ToInt32(drv["ID"]), NrMag, (string)drv["RokObr"], (DateTime)drv["DataInw"]);
                try
                {
                    if (oc.ShowDialog() == DialogResult.OK)
                    {
                        // The first header is the receipt for surpluses; SCOPE_IDENTITY returns
                        // its new ID through the output parameter @ID.
                        CmdStr = @"INSERT INTO tblDokMag (Nr_Mag, KodDok, RokObr, NrDokum, DataWystawienia, IDODbiorcy, Aktualizacja, Uzytkownik)
                                VALUES (@Nr_Mag, @KodDok, @RokObr, @NrDokum, @DataWystawienia, @IDODbiorcy, @Aktualizacja, @Uzytkownik);
                                SET @ID = SCOPE_IDENTITY();";
                        SqlCommand cmd = new SqlCommand(CmdStr, CommonInfo.Conn);
                        cmd.Parameters.AddWithValue("@Nr_Mag", NrMag);
                        cmd.Parameters.AddWithValue("@KodDok", oc.KodDokPrz);
                        cmd.Parameters.AddWithValue("@RokObr", (string)drv["RokObr"]);
                        cmd.Parameters.AddWithValue("@NrDokum", oc.NrDokPrz);
                        cmd.Parameters.AddWithValue("@DataWystawienia", oc.DataDok);
                        cmd.Parameters.AddWithValue("@IDOdbiorcy", idOdbiorcy);
                        cmd.Parameters.AddWithValue("@Aktualizacja", DateTime.Now);
                        cmd.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName);

                        cmd.Parameters.Add("@ID", SqlDbType.Int, 4).Direction = ParameterDirection.Output;
                        // ExecuteNonQuery counts the affected rows, so 0 means the header was not
                        // inserted, and settlement stops.
                        if (cmd.ExecuteNonQuery() > 0)
                        {
                            IDDokPrz = (int)cmd.Parameters["@ID"].Value;
                        }
                        else
                        {
                            MessageBox.Show("Nie udało się założyć dokumentu przychodowego");
                            return;
                        }

                        // The second header has the same shape, with the issue code and number;
                        // the shortage lines go to it.
                        CmdStr = @"INSERT INTO tblDokMag (Nr_Mag, KodDok, RokObr, NrDokum, DataWystawienia, IDODbiorcy, Aktualizacja, Uzytkownik)
                                VALUES (@Nr_Mag, @KodDok, @RokObr, @NrDokum, @DataWystawienia, @IDODbiorcy, @Aktualizacja, @Uzytkownik);
                                SET @ID = SCOPE_IDENTITY();";
                        cmd = new SqlCommand(CmdStr, CommonInfo.Conn);
                        cmd.Parameters.AddWithValue("@Nr_Mag", NrMag);
                        cmd.Parameters.AddWithValue("@KodDok", oc.KodDokRoz);
                        cmd.Parameters.AddWithValue("@RokObr", (string)drv["RokObr"]);
                        cmd.Parameters.AddWithValue("@NrDokum", oc.NrDokRoz);
                        cmd.Parameters.AddWithValue("@DataWystawienia", oc.DataDok);
                        cmd.Parameters.AddWithValue("@IDOdbiorcy", idOdbiorcy);
                        cmd.Parameters.AddWithValue("@Aktualizacja", DateTime.Now);
                        cmd.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName);

                        cmd.Parameters.Add("@ID", SqlDbType.Int, 4).Direction = ParameterDirection.Output;
                        if (cmd.ExecuteNonQuery() > 0)
                        {
                            IDDokRoz = (int)cmd.Parameters["@ID"].Value;
                        }
                        else
                        {
                            MessageBox.Show("Nie udało się założyć dokumentu przychodowego");
                            return;
                        }

                        // Marks the inventory as settled by storing the date and the two
                        // documents' codes and numbers, with quotes in the numbers doubled. From
                        // then on, DeleteIt and both drop-down handlers treat the row as settled.
                        CmdStr = String.Format("UPDATE tblInwWykaz SET DataDok = '{0:yyyyMMdd}', KodDokPrz={1}, NrDokPrz='{2}', KodDokRoz={3}, NrDokRoz='{4}' WHERE ID={5}", oc.DataDok, oc.KodDokPrz, oc.NrDokPrz?.Replace("'", "''"), oc.KodDokRoz, oc.NrDokRoz?.Replace("'", "''"), Convert.ToInt32(drv["ID"]));
                        CommonInfo.ExecuteNonQuerySQL(CmdStr);
                    }
                    else
                        return;
                }
                finally
                {

                    // Disposes the dialog whether it was confirmed or cancelled, or an exception
                    // occurred.
                    oc?.Dispose();
                }
            }

            // Rozlicz

            CreateInwRozTable();


            // CondTekst narrows the book-stock part of the comparison to the filters stored on the
            // inventory; empty filters add nothing.
            string CondTekst = string.Empty;
            string CondTekstCenaZakup = string.Empty;
            if (drv["WK"] != DBNull.Value)
                CondTekst = " AND DS.WK=" + Convert.ToInt16(drv["WK"]).ToString();
            // Empty strings and NULL are treated alike: neither adds a condition.
            if ((drv["Akronim"] as string ?? string.Empty) != string.Empty)
                CondTekst += " AND KO.Akronim='" + ((string)drv["Akronim"]).Replace("'", "''") + "'";
            if ((drv["Grupa"] as string ?? string.Empty) != string.Empty)
                CondTekst += " AND KO.Grupa='" + ((string)drv["Grupa"]).Replace("'", "''") + "'";
            if ((drv["Typ"] as string ?? string.Empty) != string.Empty)
                CondTekst += " AND KO.Typ='" + ((string)drv["Typ"]).Replace("'", "''") + "'";
            if ((drv["RodzajTowaru"] as string ?? string.Empty) != string.Empty)
                CondTekst += " AND KO.RodzajTowaru='" + ((string)drv["RodzajTowaru"]).Replace("'", "''") + "'";
            // PominAsort turns the assortment condition into an exclusion.
            bool pominAsoirt = Convert.ToBoolean(drv["PominAsort"]);
            if (drv["Asortyment"] != DBNull.Value)
            {
                // Declares @NazwaAsort ahead of the main query. The condition then keeps every
                // assortment whose name starts with that name, so a selected name AB also takes
                // AB1 and AB-X; with PominAsort, all of these are left out instead.
                CondTekstCenaZakup = $"DECLARE @NazwaAsort NVARCHAR(1000)\r\nSELECT @NazwaAsort = AsortName FROM dbo.Fn_Asortyment() WHERE Asortyment = {Convert.ToInt32(drv["Asortyment"])} ";
                CondTekst += " AND KO.Asortyment " + (pominAsoirt ? "NOT" : String.Empty) + " IN (select Asortyment from dbo.Fn_Asortyment() WHERE LEFT(AsortName,LEN(@NazwaAsort)) = @NazwaAsort)";
            }

            string joinStr = string.Empty;
            // WgPartii chooses the batch-wise query below.
            bool rozlPartiami = Convert.ToBoolean(drv["WgPartii"]);
            // With TylkoWprowadzone, book stock is limited to items that have a line in this
            // inventory's count sheet.
            bool tylkoWprowadzone = (bool)drv["TylkoWprowadzone"];
            if (tylkoWprowadzone)
                joinStr = $"INNER JOIN tblInwSpis SP ON SP.WK=DS.WK AND SP.Indeks=DS.Indeks AND SP.ID={Convert.ToInt32(drv["ID"])}";


            // Batch-wise settlement also groups by NrPartii, taking the batch from the delivery
            // line (ISNULL(ID_Dostawy, ID)); a missing batch becomes an empty string, so such rows
            // group together.
            if (rozlPartiami)
            {
                // The UNION ALL places counted quantities from tblInwSpis (with Stan_Ksieg 0)
                // beside book quantities from documents dated up to and including DataInw (with
                // Stan_Fakt 0). Rodzaj 1 documents add quantity and all others subtract it, and
                // cards with TypKartoteki 2 are skipped. NULLIF turns a zero counted price into
                // NULL. HAVING keeps only groups whose sums differ.
                CmdStr = CondTekstCenaZakup + String.Format(@"SELECT A.WK, A.Indeks, KO.Nazwa, KO.Opis, KO.JM, KO.VAT, SUM(Stan_Fakt) AS Stan_Fakt, SUM(Stan_Ksieg) AS Stan_Ksieg, 
                                    Cena, cast(0.00 as money) As WartoscNiedoboru, cast(0.00 as money) AS WartoscNadwyzki, MAX(Wprowadzone) AS Wprowadzone, 
                                    A.NrPartii--, A.NrZezw, A.DataWaznosci, A.IDKraju 
                                    FROM
                                    (
                                    select WK, Indeks, SUM(Ilosc_Fakt) AS Stan_Fakt, 0.0 AS Stan_Ksieg, NULLIF(Cena,0) AS Cena, 1 AS Wprowadzone, 
                                    ISNULL(NrPartii,'') AS NrPartii--, ISNULL(NrZezwSanepidu,'') AS NrZezw, DataWaznosci, ISNULL(IDKrajuPochTowaru,'') AS IDKraju 
                                    from tblInwSpis WHERE ID={0}
                                    GROUP BY WK, Indeks, NULLIF(Cena,0), ISNULL(NrPartii,'')--, ISNULL(NrZezwSanepidu,''), DataWaznosci, ISNULL(IDKrajuPochTowaru,'') 
                                    UNION ALL
                                    select DS.WK, DS.Indeks, 0.0 AS Stan_Fakt,	SUM(CASE WHEN KD.Rodzaj=1 THEN 1 ELSE -1 END * DS.Ilosc) AS Stan_Ksieg, NULL AS Cena, 0 AS Wprowadzone, 
                                    ISNULL(DSS.NrPartii,'') AS NrPartii --,ISNULL(DSS.NrZezw,'') AS NrZezw, DSS.TerminPrzydDoSpoz AS DataWaznosci, ISNULL(DSS.IDKRajuPochTowaru, '') AS IDKRaju
                                    from tblDokMag DM 
                                                                                    INNER JOIN tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID
                                                                                    LEFT JOIN tblDokMagSzcz DSS ON DSS.ID=ISNULL(DS.ID_Dostawy, DS.ID) 
                                                                                    INNER JOIN tslKodyDok KD ON KD.Nr_Mag = DM.Nr_Mag AND KD.KodDok = DM.KodDok
                                                                                    INNER JOIN tblKartOp KO ON KO.WK=DS.WK AND KO.Indeks=DS.Indeks
                                                                                    INNER JOIN tslKartMag KM ON KM.WK=DS.WK
                                                                                    {4}
                                                                                    WHERE DM.Nr_Mag={1} AND KM.TypKartoteki<>2 AND DM.DataWystawienia<='{2:yyyyMMdd}' {3}
                                    GROUP BY DS.WK, DS.Indeks, ISNULL(DSS.NrPartii,'')--,ISNULL(DSS.NrZezw,''), DSS.TerminPrzydDoSpoz, ISNULL(DSS.IDKRajuPochTowaru, '') 
                                    ) A
                                    LEFT JOIN tblKartOp KO ON KO.WK=A.WK AND KO.Indeks=A.Indeks
                                    GROUP BY A.WK, A.Indeks, A.Cena, KO.Nazwa, KO.Opis, KO.JM, KO.VAT, A.NrPartii--, A.NrZezw, A.DataWaznosci, A.IDKraju
                                    HAVING SUM(Stan_Ksieg)<>SUM(Stan_Fakt) 
                                    ORDER BY A.WK, A.Indeks, A.NrPartii, SUM(Stan_Ksieg)-SUM(Stan_Fakt) DESC", Convert.ToInt32(drv["ID"]), NrMag, (DateTime)drv["DataInw"],
                                CondTekst, joinStr);
            }
            else
            {
                // The same comparison without batches: the outer query groups by WK, Indeks and
                // Cena, so rows with different Cena values stay separate.
                CmdStr = CondTekstCenaZakup + String.Format(@"SELECT A.WK, A.Indeks, KO.Nazwa, KO.Opis, KO.JM, KO.VAT, SUM(Stan_Fakt) AS Stan_Fakt, SUM(Stan_Ksieg) AS Stan_Ksieg, 
                                    Cena, cast(0.00 as money) As WartoscNiedoboru, cast(0.00 as money) AS WartoscNadwyzki, MAX(Wprowadzone) AS Wprowadzone FROM
                                    (
                                    select WK, Indeks, SUM(Ilosc_Fakt) AS Stan_Fakt, 0.0 AS Stan_Ksieg, NULLIF(Cena,0) AS Cena, 1 AS Wprowadzone from tblInwSpis WHERE ID={0}
                                    GROUP BY WK, Indeks, NULLIF(Cena,0)
                                    UNION ALL
                                    select DS.WK, DS.Indeks, 0.0 AS Stan_Fakt,	SUM(CASE WHEN KD.Rodzaj=1 THEN 1 ELSE -1 END * DS.Ilosc) AS Stan_Ksieg, NULL AS Cena, 0 AS Wprowadzone from tblDokMag DM 
                                                                                    INNER JOIN tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID
                                                                                    INNER JOIN tslKodyDok KD ON KD.Nr_Mag = DM.Nr_Mag AND KD.KodDok = DM.KodDok
                                                                                    INNER JOIN tblKartOp KO ON KO.WK=DS.WK AND KO.Indeks=DS.Indeks
                                                                                    INNER JOIN tslKartMag KM ON KM.WK=DS.WK
                                                                                    {4}
                                                                                    WHERE DM.Nr_Mag={1} AND KM.TypKartoteki<>2 AND DM.DataWystawienia<='{2:yyyyMMdd}' {3}
                                    GROUP BY DS.WK, DS.Indeks
                                    ) A
                                    LEFT JOIN tblKartOp KO ON KO.WK=A.WK AND KO.Indeks=A.Indeks
                                    GROUP BY A.WK, A.Indeks, A.Cena, KO.Nazwa, KO.Opis, KO.JM, KO.VAT
                                    HAVING SUM(Stan_Ksieg)<>SUM(Stan_Fakt) 
                                    ORDER BY A.WK, A.Indeks, SUM(Stan_Ksieg)-SUM(Stan_Fakt) DESC", Convert.ToInt32(drv["ID"]), NrMag, (DateTime)drv["DataInw"],
                                CondTekst, joinStr);
            }

            // Each row is one item group with its counted and book totals.
            DataTable tbl = CommonInfo.OpenSQLDataTable(CmdStr);

            lanroVio.F_LogWindow lc = new lanroVio.F_LogWindow();
            lc.SetTitle($"Naliczanie {(probnie ? "próbne" : "ostatecznie")}");
            // The progress bar advances one step per item row.
            lc.ProgressBarMaxValue(tbl.Rows.Count);

            lc.Show();

            string errLog = string.Empty;
            // Set only by the final run, when a posting helper returns a message; the log window
            // then stays open.
            bool endedWithErrors = false;
            for (int i = 0; i < tbl.Rows.Count; i++)
            {
                Int16 WK = (Int16)tbl.Rows[i]["WK"];
                string Indeks = (string)tbl.Rows[i]["Indeks"];
                // One log line per item; its state is set after the item is processed.
                lc.AddLogPos(i, "Naliczam indeks " + Indeks);
                decimal stanFakt = (decimal)tbl.Rows[i]["Stan_fakt"];
                decimal stanKsiOld = (decimal)tbl.Rows[i]["Stan_Ksieg"];
                decimal cenaZakupu;
                // HAVING excludes equal quantities, so the else branch always sees a surplus.
                if (stanKsiOld > stanFakt)  // niedobór
                {
                    lc.PosStateMessage("Stwierdzono niedobór");
                    // In a trial run, each shortage is split over the deliveries in stock on
                    // DataInw and priced at their CenaEwid, in memory only.
                    if (probnie)    // w rozliczeniu próbnym rozpisujemy na dostawy
                    {
                        // Example: book 10 and counted 4 give a shortage of 6. With deliveries
                        // holding 4 and 5, the first gives a line of 4 and leaves 2, and the
                        // second gives a line of 2 and stops.
                        decimal iloscNiedob = stanKsiOld - stanFakt;
                        DataTable dtPartie = new DataTable();
                        // Fills dtPartie with the deliveries in stock on DataInw, with their Stan,
                        // CenaEwid and ID; for batch settlement, only the row's batch is asked
                        // for.
                        TorsaTec.P88Obrot_HelpersClass.ListaDostawNaDzien(NrMag, WK, Indeks, sredniaWazona, (DateTime)drv["DataInw"], (rozlPartiami) ? tbl.Rows[i]["NrPartii"] as string ?? String.Empty : String.Empty, out dtPartie);
                        for (int j = 0; j < dtPartie.Rows.Count; j++)
                        {
                            cenaZakupu = (decimal)dtPartie.Rows[j]["CenaEwid"];
                            DataRow rw = dtInwRozlSzcz.NewRow();
                            rw["WK"] = tbl.Rows[i]["WK"];
                            rw["Indeks"] = tbl.Rows[i]["Indeks"];
                            rw["Nazwa"] = tbl.Rows[i]["Nazwa"];
                            rw["Opis"] = tbl.Rows[i]["Opis"];
                            rw["JM"] = tbl.Rows[i]["JM"];
                            rw["Cena"] = cenaZakupu;
                            if (rozlPartiami)
                                rw["NrPartii"] = tbl.Rows[i]["NrPartii"] as string ?? string.Empty;
                            // The delivery that covers the rest of the shortage ends the loop;
                            // otherwise the loop ends when the deliveries run out.
                            if (iloscNiedob <= (decimal)dtPartie.Rows[j]["Stan"])
                            {
                                rw["Nadwyzka"] = 0;
                                rw["Niedobor"] = iloscNiedob;
                                rw["Roznica"] = -iloscNiedob;
                                rw["WartoscNadwyzki"] = (decimal)0.0;
                                // The value is price times quantity rounded to 2 decimals, e.g. 2
                                // × 3.455 = 6.91.
                                rw["WartoscNiedoboru"] = Math.Round((decimal)cenaZakupu * iloscNiedob, 2);
                                dtInwRozlSzcz.Rows.Add(rw);
                                break;
                            }
                            else
                            {
                                // stanFakt is reused here to hold the delivery's stock, which is
                                // the quantity taken from that delivery.
                                stanFakt = (decimal)dtPartie.Rows[j]["Stan"];
                                rw["Nadwyzka"] = 0;
                                rw["Niedobor"] = stanFakt;
                                rw["Roznica"] = -stanFakt;
                                rw["WartoscNadwyzki"] = (decimal)0.0;
                                rw["WartoscNiedoboru"] = Math.Round((decimal)cenaZakupu * (decimal)stanFakt, 2);
                                dtInwRozlSzcz.Rows.Add(rw);
                                iloscNiedob = iloscNiedob - stanFakt;
                            }
                        }
                    }
                    else
                    {
                        // With method 3, the shortage is split across deliveries as in the trial
                        // run, but each part becomes a line on the issue document linked to its
                        // delivery.
                        if (MetodaRozrachunku == 3)    // wydania z nadwyżek
                        {
                            decimal iloscNiedob = stanKsiOld - stanFakt;
                            DataTable dtPartie = new DataTable();
                            TorsaTec.P88Obrot_HelpersClass.ListaDostawNaDzien(NrMag, WK, Indeks, sredniaWazona, (DateTime)drv["DataInw"], (rozlPartiami) ? tbl.Rows[i]["NrPartii"] as string ?? String.Empty : String.Empty, out dtPartie);
                            for (int j = 0; j < dtPartie.Rows.Count; j++)
                            {
                                cenaZakupu = (decimal)dtPartie.Rows[j]["CenaEwid"];
                                DataRow rw = dtInwRozlSzcz.NewRow();
                                rw["WK"] = tbl.Rows[i]["WK"];
                                rw["Indeks"] = tbl.Rows[i]["Indeks"];
                                rw["Nazwa"] = tbl.Rows[i]["Nazwa"];
                                rw["Opis"] = tbl.Rows[i]["Opis"];
                                rw["JM"] = tbl.Rows[i]["JM"];
                                rw["Cena"] = cenaZakupu;
                                if (rozlPartiami)
                                    rw["NrPartii"] = tbl.Rows[i]["NrPartii"] as string ?? string.Empty;
                                if (iloscNiedob <= (decimal)dtPartie.Rows[j]["Stan"])
                                {
                                    int IDDokRozlDok;
                                    // Receives IDDokRoz created above, the delivery ID, the
                                    // quantity twice and the delivery's CenaEwid as both prices;
                                    // the returned string is an error message, empty on success.
                                    errLog = TorsaTec.P88Obrot_HelpersClass.DodajPozycjeSzczegolowDokumentu(IDDokRoz, (int)dtPartie.Rows[j]["ID"], WK, Indeks, iloscNiedob, string.Empty, iloscNiedob, (decimal)dtPartie.Rows[j]["CenaEwid"],
                                        (decimal)dtPartie.Rows[j]["CenaEwid"], 0, (string)tbl.Rows[i]["VAT"], string.Empty, null, string.Empty, string.Empty, string.Empty, out IDDokRozlDok);
                                    break;  // stan przerozliczony
                                }
                                else
                                {
                                    int IDDokRozlPoz;
                                    stanFakt = (decimal)dtPartie.Rows[j]["Stan"];
                                    errLog = TorsaTec.P88Obrot_HelpersClass.DodajPozycjeSzczegolowDokumentu(IDDokRoz, (int)dtPartie.Rows[j]["ID"], WK, Indeks, stanFakt, string.Empty, stanFakt, (decimal)dtPartie.Rows[j]["CenaEwid"],
                                    (decimal)dtPartie.Rows[j]["CenaEwid"], 0, (string)tbl.Rows[i]["VAT"], string.Empty, null, string.Empty, string.Empty, string.Empty, out IDDokRozlPoz);
                                    iloscNiedob = iloscNiedob - stanFakt;
                                    // kontynuuj rozliczanie
                                }
                            }
                        }
                        else
                        {
                            // Other methods post the whole shortage as one issue line at the
                            // item's last delivery price, with no delivery link.
                            cenaZakupu = TorsaTec.P88Obrot_HelpersClass.OstatniaCenaDostawy(NrMag, WK, Indeks);
                            int lp = -1;
                            errLog = TorsaTec.P88Obrot_HelpersClass.DodajPozycjeSzczegolowDokumentu(IDDokRoz, null, WK, Indeks, stanKsiOld - stanFakt, string.Empty, stanKsiOld - stanFakt, cenaZakupu, cenaZakupu, 0, (string)tbl.Rows[i]["VAT"], string.Empty, null, string.Empty, string.Empty, string.Empty, out lp);
                        }
                    }
                }
                else
                {
                    lc.PosStateMessage("Stwierdzono nadwyżkę");
                    // The counted price from the sheet is preferred; NULL or zero falls back to
                    // the last delivery price.
                    if (tbl.Rows[i]["Cena"] != DBNull.Value)
                        cenaZakupu = (decimal)tbl.Rows[i]["Cena"];
                    else
                        cenaZakupu = (decimal)0.0;
                    if (cenaZakupu == 0)
                    {
                        cenaZakupu = TorsaTec.P88Obrot_HelpersClass.OstatniaCenaDostawy(NrMag, WK, Indeks);
                    }

                    if (probnie)    // wyliczam w rozliczeniu próbnym
                    {
                        DataRow rw = dtInwRozlSzcz.NewRow();
                        rw["WK"] = tbl.Rows[i]["WK"];
                        rw["Indeks"] = tbl.Rows[i]["Indeks"];
                        rw["Nazwa"] = tbl.Rows[i]["Nazwa"];
                        rw["Opis"] = tbl.Rows[i]["Opis"];
                        rw["JM"] = tbl.Rows[i]["JM"];
                        // Example: counted 12 and book 10 at price 3.50 give Nadwyzka 2, Roznica 2
                        // and WartoscNadwyzki 7.00.
                        rw["Nadwyzka"] = stanFakt - stanKsiOld;
                        rw["Niedobor"] = 0;
                        rw["Roznica"] = stanFakt - stanKsiOld;
                        rw["Cena"] = cenaZakupu;
                        rw["WartoscNadwyzki"] = Math.Round((decimal)cenaZakupu * (stanFakt - stanKsiOld), 2);
                        rw["WartoscNiedoboru"] = (decimal)0.0;
                        if (rozlPartiami)
                            rw["NrPartii"] = tbl.Rows[i]["NrPartii"] as string ?? string.Empty;
                        dtInwRozlSzcz.Rows.Add(rw);
                    }
                    else
                    {
                        int IDDokRozlPoz;
                        // The surplus goes on the receipt document IDDokPrz, with the batch number
                        // when settling by batch.
                        errLog = TorsaTec.P88Obrot_HelpersClass.DodajPozycjeSzczegolowDokumentu(IDDokPrz, null, WK, Indeks, stanFakt - stanKsiOld, string.Empty, stanFakt - stanKsiOld,
                            cenaZakupu, cenaZakupu, 0, (string)tbl.Rows[i]["VAT"], string.Empty, null, string.Empty, string.Empty, (rozlPartiami) ? tbl.Rows[i]["NrPartii"] as string ?? String.Empty : string.Empty, out IDDokRozlPoz);
                    }
                }
                // sprawdź czy komentarz jest Empty -> jeżeli nie to ustaw pozycję jako report_broken
                if (!probnie && errLog != string.Empty)
                {
                    endedWithErrors = true;
                    lc.PosStateError(errLog);
                }
                else
                    lc.PosStateOK();
                lc.ProgressBarStep();
            }
            lc.PosEndProcess();
            // Without errors the log closes itself; otherwise it stays open for reading.
            if (!endedWithErrors) lc.Close();

            if (!probnie)
            {
                // The reload keeps this inventory current, so NaliczRoznice reads the row with its
                // new document codes and rebuilds dtInwRozlSzcz from the posted lines.
                LoadData(Convert.ToInt32(drv["ID"]), true);
                NaliczRoznice();
            }
            // After a trial run the table holds the in-memory lines; after the final run it holds
            // the lines read back from the two documents.
            if (dtInwRozlSzcz.Rows.Count > 0)
                // wyświetl raport jako rozliczenie
                PrintIt(TypWydruku.Rozliczenie);
            else
                MessageBox.Show("Nie ma nic do rozliczenia");
        }
        #endregion

        /// <summary>
        /// Creates an empty dtInwRozlSzcz with the columns that the trial settlement fills and the
        /// settlement report reads.
        /// </summary>
        private void CreateInwRozTable()
        {
            dtInwRozlSzcz = new DataTable();
            DataColumn clm = new DataColumn("WK", typeof(Int16));
            dtInwRozlSzcz.Columns.Add(clm);
            clm = new DataColumn("Indeks", typeof(string));
            dtInwRozlSzcz.Columns.Add(clm);
            clm = new DataColumn("Nazwa", typeof(string));
            dtInwRozlSzcz.Columns.Add(clm);
            clm = new DataColumn("Opis", typeof(string));
            dtInwRozlSzcz.Columns.Add(clm);
            clm = new DataColumn("JM", typeof(string));
            dtInwRozlSzcz.Columns.Add(clm);
            clm = new DataColumn("Niedobor", typeof(decimal));
            dtInwRozlSzcz.Columns.Add(clm);
            clm = new DataColumn("Nadwyzka", typeof(decimal));
            dtInwRozlSzcz.Columns.Add(clm);
            clm = new DataColumn("Roznica", typeof(decimal));
            dtInwRozlSzcz.Columns.Add(clm);
            clm = new DataColumn("Cena", typeof(decimal));
            dtInwRozlSzcz.Columns.Add(clm);
            clm = new DataColumn("NrPartii", typeof(string));
            dtInwRozlSzcz.Columns.Add(clm);
            clm = new DataColumn("NrZezw", typeof(string));
            dtInwRozlSzcz.Columns.Add(clm);
            clm = new DataColumn("DataWaznosci", typeof(DateTime));
            dtInwRozlSzcz.Columns.Add(clm);
            clm = new DataColumn("IDKraju", typeof(string));
            dtInwRozlSzcz.Columns.Add(clm);
            clm = new DataColumn("WartoscNiedoboru", typeof(decimal));
            dtInwRozlSzcz.Columns.Add(clm);
            clm = new DataColumn("WartoscNadwyzki", typeof(decimal));
            dtInwRozlSzcz.Columns.Add(clm);
        }

        /// <summary>
        /// Rebuilds dtInwRozlSzcz from the lines of the current inventory's two settlement
        /// documents; it leaves an empty table when the row is not settled.
        /// </summary>
        private void NaliczRoznice()
        {
            // Reset first, so that every early return leaves an empty table for PrintIt.
            dtInwRozlSzcz = new DataTable();
            if (bs.Current == null)
                return;

            DataRowView drv = bs.Current as DataRowView;
            if ((drv["DataInw"] == DBNull.Value) || (drv["KodDokPrz"] == DBNull.Value) || (drv["KodDokRoz"] == DBNull.Value))
                return;

            // Both documents are matched by fiscal year, issue date, and code plus number. Rodzaj
            // 1 lines count as surplus and Rodzaj 2 lines as shortage, priced at the delivery
            // line's CenaEwid. Example: a Rodzaj 2 line of 3 at 2.45 gives Niedobor 3, Roznica -3
            // and WartoscNiedoboru 7.35.
            string cmdStr = @"select DS.WK, DS.Indeks, KO.Nazwa, KO.Opis, KO.JM, CASE WHEN KD.Rodzaj = 1 THEN DS.Ilosc ELSE 0 END AS Nadwyzka, 
CASE WHEN KD.Rodzaj = 2 THEN DS.Ilosc ELSE 0 END AS Niedobor,
CASE WHEN KD.Rodzaj = 1 THEN DS.Ilosc ELSE -DS.Ilosc END AS Roznica, 
DSS.CenaEwid AS Cena, CASE WHEN KD.Rodzaj = 1 THEN ROUND(DS.Ilosc*DSS.CenaEwid,2) ELSE 0 END AS WartoscNadwyzki,
CASE WHEN KD.Rodzaj = 2 THEN ROUND(DS.Ilosc*DSS.CenaEwid,2) ELSE 0 END AS WartoscNiedoboru {6}
from tblDokMagSzcz DS
    INNER JOIN tblDokMag DM ON DM.ID = DS.ID_DokMag
    INNER JOIN tslKodyDok KD ON KD.Nr_mag = DM.NR_Mag AND KD.KodDok=DM.KodDok
    INNER JOIN tblKartOp KO ON KO.WK=DS.WK AND KO.Indeks=DS.Indeks
LEFT JOIN tblDokMagSzcz DSS ON DSS.ID = ISNULL(DS.ID_Dostawy, DS.ID)
WHERE DM.RokObr='{0}' AND DM.DataWystawienia = '{1:yyyyMMdd}' AND ((DM.KodDok={2} AND DM.NrDokum='{3}') OR (DM.KodDok={4} AND DM.NrDokum='{5}'))
ORDER BY DS.Wk, DS.Indeks";
            // Placeholder {6} adds NrPartii from the delivery line for batch-wise inventories, or
            // an empty NrPartii column otherwise, so the result always has that column.
            string cmdStr2 = string.Format(cmdStr, ((string)drv["RokObr"]).Replace("'", "''"), (DateTime)drv["DataDok"], (Int16)drv["KodDokPrz"], ((string)drv["NrDokPrz"]).Replace("'", "''"),
                (Int16)drv["KodDokRoz"], ((string)drv["NrDokRoz"]).Replace("'", "''"), (Convert.ToBoolean(drv["WgPartii"])) ? ", DSS.NrPartii" : ", '' AS NrPartii");

            dtInwRozlSzcz = CommonInfo.OpenSQLDataTable(cmdStr2);
        }

        /// <summary>
        /// Opens the warehouse document report for the current settled inventory: the issue
        /// document when dokNiedoborow is true, otherwise the receipt document.
        /// </summary>
        private void PrintDokMag(bool dokNiedoborow)
        {
            if (bs.Current == null)
                return;

            DataRowView drv = bs.Current as DataRowView;
            if ((drv["DataInw"] == DBNull.Value) || (drv["KodDokPrz"] == DBNull.Value) || (drv["KodDokRoz"] == DBNull.Value))
                return;

            // The ID is found by year, date, code and number, as the final Rozlicz stored them on
            // the inventory row.
            const string cmdStr = @"SELECT ID FROM tblDokMag WHERE RokObr='{0}' AND DataWystawienia='{1:yyyyMMdd}' AND KodDok={2} AND NrDokum='{3}'";
            string cmdStr2 = string.Format(cmdStr, ((string)drv["RokObr"]).Replace("'", "''"), (DateTime)drv["DataDok"], (dokNiedoborow) ? (Int16)drv["KodDokRoz"] : (Int16)drv["KodDokPrz"], 
                ((dokNiedoborow) ? (string)drv["NrDokRoz"] : (string)drv["NrDokPrz"]).Replace("'", "''"));
            object o = CommonInfo.ReturnSingleValueFromSQL(cmdStr2);
            // With no matching document, no report opens.
            if (o == null) return;

            CommonInfo.FindFormOpen<F_PrintFR>()?.Close();

            F_PrintFR printFR = new F_PrintFR(F_PrintFR.zest.DokumentMag);
            printFR.CurrID = Convert.ToInt32(o);
            // The title tells the two document kinds apart, since both use the same report.
            printFR.ReportFriendlyName = "Dokument " + (dokNiedoborow ? "niedoborów" : "nadwyżek");
            printFR.MdiParent = this.MdiParent;
            printFR.Show();
        }

        #region Event handling

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            // Exports the grid columns to CSV through the shared helper.
            CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();

        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        private void btnPrint_MouseEnter(object sender, EventArgs e)
        {
            // Hovering opens the print menu, whose items btnPrint_DropDownOpening enables.
            btnPrint.ShowDropDown();
        }

        private void btnPrint_PustyArkusz_Click(object sender, EventArgs e)
        {
            PrintIt(TypWydruku.Arkusz);
        }

        private void btnPrint_Rozliczenie_Click(object sender, EventArgs e)
        {
            // Rebuilds the settlement lines from the posted documents first, since dtInwRozlSzcz
            // may be empty or hold a trial run.
            NaliczRoznice();
            PrintIt(TypWydruku.Rozliczenie);
        }

        private void btnPrint_StanMag_Click(object sender, EventArgs e)
        {
            CommonInfo.FindFormOpen<F_PrintFR>()?.Close();

            F_PrintFR poc = new F_PrintFR(F_PrintFR.zest.ZestMag_1StanyMag);
            // The clicked item's text is appended to the report window title.
            poc.Text += " " + ((sender as ToolStripMenuItem).Text);
            poc.MdiParent = this.MdiParent;
            poc.Show();
        }

        private void btnPrint_DokNiedoborow_Click(object sender, EventArgs e)
        {
            PrintDokMag(true);
        }

        private void btnPrint_DokNadwyzek_Click(object sender, EventArgs e)
        {
            PrintDokMag(false);
        }

        /// <summary>
        /// Reverses a settlement by clearing the settlement date and document references, so the
        /// inventory can be settled again or deleted; the documents themselves stay in place.
        /// </summary>
        private void mnuTools_Odtwierdz_Click(object sender, EventArgs e)
        {
            if (bs.Current == null)
                return;

            // Ordinary user logins are refused.
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                MsgBox.Show("Funkcja dostępna dla administratorów");
                return;
            }

            if (MsgBox.Show("Po odtwierdzeniu inwentaryzacji pozostaną dokumenty rozliczeniowe, które trzeba usunąć lub poprawić, kontynuować?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                int id = (int)((DataRowView)bs.Current)["ID"];
                // Records who changed the row and when; quotes in the login name are doubled.
                string cmd = $"update tblInwWykaz SET DataDok=NULL, KodDokPrz=NULL, KodDokRoz=NULL, NrDokPrz=NULL, NrDokRoz=NULL, Aktualizacja=GETDATE(), Uzytkownik='{CommonInfo.LoginName?.Replace("'", "''")}' WHERE ID={id}";
                CommonInfo.ExecuteNonQuerySQL(cmd);
                // The reload keeps the same inventory current.
                LoadData(id, true);
            }
        }
        /// <summary>
        /// The combos are filled on Load, so LoadData in Shown can read their selections.
        /// </summary>
        private void F_Inw_Wykaz_Load(object sender, EventArgs e)
        {
            OpenDictionaries();
        }

        private void F_Inw_Wykaz_Shown(object sender, EventArgs e)
        {
            // The stored layout is applied before the data is loaded.
            frmSettings.ApplySettings(this);
            // wczytanie danych
            LoadData(-1, false);
            // Focus goes to the grid when there is data, otherwise to the warehouse combo so a
            // warehouse can be chosen.
            if (dgMain.Rows.Count > 0)
                dgMain.Focus();
            else
                cbMagazyn.Focus();

        }

        private void F_Inw_Wykaz_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The layout is saved however the form is closed.
            frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// The form sees keys first because KeyPreview is on: mapped accelerators run list actions,
        /// and Enter edits the current row.
        /// </summary>
        private void F_Inw_Wykaz_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey Key = new AcceleratorKey(e.KeyData);
            // Any key found in the shared accelerator map is marked as handled, even when its
            // action matches none of the cases below.
            if (Parametry.accelHash.ContainsKey(Key))
            {
                switch (
                        (Accelerators)Parametry.accelHash[e.KeyData])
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
                        // The print shortcut always prints the count sheet.
                        PrintIt(TypWydruku.Arkusz);
                        break;
                    case Accelerators.Refresh:
                        RefreshIt();
                        break;
                    default:
                        break;
                }
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Enter, when it is not in the accelerator map, opens the current row for editing.
                AddEdit(false);
                e.Handled = true;
            }
        }

        private void cbMagazyn_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted fires on the user's choice, not on the programmatic
            // selection in OpenDictionaries; this reload drops the filter.
            this.LoadData(-1, false);
        }

        private void cbRokObrotowy_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.LoadData(-1, false);
        }

        private void btnRozlicz_MouseEnter(object sender, EventArgs e)
        {
            // Hovering opens the settlement menu, whose items btnRozlicz_DropDownOpening enables.
            btnRozlicz.ShowDropDown();
        }

        private void btnRozlicz_Probnie_Click(object sender, EventArgs e)
        {
            this.Rozlicz(true);
        }

        private void btnRozlicz_Ostatecznie_Click(object sender, EventArgs e)
        {
            Rozlicz(false);
        }

        /// <summary>
        /// A row counts as settled when DataInw and both document codes are set; settlement is
        /// offered only for an unsettled current row.
        /// </summary>
        private void btnRozlicz_DropDownOpening(object sender, EventArgs e)
        {
            bool wykonano = false;
            if (bs.Current != null)
            {
                DataRowView drv = bs.Current as DataRowView;
                if ((drv["DataInw"] != DBNull.Value) && (drv["KodDokPrz"] != DBNull.Value) && (drv["KodDokRoz"] != DBNull.Value))
                    wykonano = true;
            }

            btnRozlicz_Probnie.Enabled = !wykonano && (bs.Current != null);
            btnRozlicz_Ostatecznie.Enabled = !wykonano && (bs.Current != null);
        }

        /// <summary>
        /// The opposite rule: the settlement printout and the document prints need a settled
        /// current row, while the count sheet and stock report items are not changed here.
        /// </summary>
        private void btnPrint_DropDownOpening(object sender, EventArgs e)
        {
            bool wykonano = false;
            if (bs.Current != null)
            {
                DataRowView drv = bs.Current as DataRowView;
                if ((drv["DataInw"] != DBNull.Value) && (drv["KodDokPrz"] != DBNull.Value) && (drv["KodDokRoz"] != DBNull.Value))
                    wykonano = true;
            }

            btnPrint_Rozliczenie.Enabled = wykonano && (bs.Current != null);
            btnPrint_DokNadwyzek.Enabled = btnPrint_Rozliczenie.Enabled;
            btnPrint_DokNiedoborow.Enabled = btnPrint_Rozliczenie.Enabled;
        }

        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, so double-clicking a header does not open the editor.
            if (e.RowIndex >= 0)
                AddEdit(false);
        }

        private void btnRozlicz_ButtonClick(object sender, EventArgs e)
        {

        }
        #endregion
    }
}
