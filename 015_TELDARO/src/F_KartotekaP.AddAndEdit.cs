/*
 * Loads three child grids for the record keyed by _UIDk and routes buttons and accelerator keys to
 * add, edit and delete handlers chosen by the selected tab. The grids come from stwStawki,
 * stwUzytkownicy and stwDzierzawy. Most handlers first read DataRozchodu of that stwKartoteka row
 * and stop when it is set or the row is missing. They then open a modal dialog and, on OK, reload
 * the affected grid, and usually the OpenNaliczenia grid, reselecting a row. Deletions remove the
 * current binding row and push it through the DeleteCommand that OpenStawki, OpenUz or OpenDzi
 * built, so the matching Open method must have run first.
 */
namespace TELDARO
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using FastReport;
    using Microsoft.Data.SqlClient;
    using lanroVio;
    using sellaVex;

    public partial class F_KartotekaP : System.Windows.Forms.Form
    {
        /// <summary>
        /// Rebuilds dtS and daS from stwStawki rows filtered by _UIDk, newest DataA first; the
        /// argument is used only to reselect a row after the load.
        /// </summary>
        private void OpenStawki(Guid _UIDn)
        {
            dtS = new DataTable();
            bool ok = false;
            try
            {
                // KodA goes through dbo.ST_NazwaKodA, the ISA flag becomes 'V' or a space, and
                // SposobA 'D' or 'L' becomes a text label, with any other value giving an empty
                // string.
                string q = "select UID,UID_stwkartoteka,DataA,M1,M2,M3,M4,M5,M6,M7,M8,M9,M10,M11,M12,Aktualizacja,Uzytkownik," +
                    "KodA=dbo.ST_NazwaKodA(IsNull(KodA,'')),StawkaA,IndStA=CASE WHEN IsNull(ISA,0)=1 THEN 'V' ELSE ' ' END," +
                    "SposobA=CASE WHEN SposobA='D' THEN 'Degresywnie' WHEN SposobA='L' THEN 'Liniowo' ELSE ''END,WskZwStawki,";
                if (tak1)
                {
                    // Each 1-suffixed column falls back to its base column through IsNull, e.g.
                    // StawkaA1 null with StawkaA 10 yields 10; SposobA1 is mapped the same way
                    // after that fallback.
                    q += "KodA1=dbo.ST_NazwaKodA(IsNull(KodA1,KodA)),StawkaA1=IsNull(StawkaA1,StawkaA),IndStA1=CASE WHEN IsNull(ISA1,0)=1 THEN 'V' ELSE ' ' END," +
                        "SposobA1=CASE WHEN IsNull(SposobA1,SposobA)='D' Then 'Degresywnie' WHEN IsNull(SposobA1,SposobA)='L' THEN 'Liniowo' ELSE ''END,WskZwStawki1=IsNull(WskZwStawki1,WskZwStawki),";
                }
                else
                {
                    // When tak1 is false the same column names are still produced, filled with
                    // nulls and a blank flag, so dtS has one shape either way.
                    q += "KodA1 = Null,StawkaA1 = Null, IndStA1=' ',SposobA1 = Null,WskZwStawki1 = Null,";
                }
                // Same fallback scheme as the 1-suffixed block, for the 2-suffixed columns; this
                // block ends without a comma because the FROM clause follows.
                if (tak2)
                {
                    q += "KodA2 = dbo.ST_NazwaKodA(IsNull(KodA2, KodA)),StawkaA2 = IsNull(StawkaA2, StawkaA)," +
                        "IndStA2=CASE WHEN IsNull(ISA2,0)=1 THEN 'V' ELSE ' ' END," +
                        "SposobA2 = CASE WHEN IsNull(SposobA2, SposobA)= 'D' Then 'Degresywnie' WHEN IsNull(SposobA2, SposobA)= 'L' THEN 'Liniowo' ELSE ''END,WskZwStawki2 = IsNull(WskZwStawki2, WskZwStawki)";
                }
                else
                {
                    q += "KodA2 = Null,StawkaA2 = Null, IndStA2=' ',SposobA2 = Null,WskZwStawki2 = Null";
                }
                q += " from  stwStawki where UID_stwKartoteka ='{0}' order By DataA DESC";
                // {0} in the query is replaced by _UIDk, not by the method argument.
                SqlCommand cmdS = new SqlCommand(string.Format(q, _UIDk), CommonInfo.Conn);
                daS = new SqlDataAdapter(cmdS);
                // AddWithKey makes Fill also load key information from the table schema into dtS.
                daS.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // The delete goes through st_DokStawki with mode 1. The timestamp and login in
                // this text are fixed when OpenStawki runs, not when a row is later deleted.
                q = String.Format("exec st_DokStawki 1,@UIDd,@UIDk,Null,Null,Null,Null,Null,Null,Null,Null,Null,Null,Null,Null,Null,Null,Null,Null,Null,Null,Null,Null,Null,Null,Null,Null,Null,Null,Null,Null,'{0}','{1}'",
                        DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss"), CommonInfo.LoginName?.Replace("'", "''"));
                // Uses the connection of the main adapter da, so da and its SelectCommand must
                // exist before this method is called.
                SqlCommand cmd = new SqlCommand(q, da.SelectCommand.Connection);
                string p = "UIDd";
                cmd.Parameters.Add(new SqlParameter("@" + p, SqlDbType.UniqueIdentifier));
                // SourceColumn ties @UIDd to the row's UID column, so daS.Update fills it per
                // deleted row.
                cmd.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                cmd.Parameters["@" + p].SourceColumn = "UID";
                p = "UIDk";
                cmd.Parameters.Add(new SqlParameter("@" + p, SqlDbType.UniqueIdentifier));
                cmd.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                cmd.Parameters["@" + p].SourceColumn = "UID_stwKartoteka";
                // Only a DeleteCommand is set on daS; in this file the adapter is used only to
                // send deletions.
                daS.DeleteCommand = cmd;
                daS.Fill(dtS);
                // Binding chain: dtS feeds bsS, which drives both the grid and its navigator.
                bsS.DataSource = dtS;
                dgStawki.DataSource = bsS;
                bindingNaviS.BindingSource = bsS;
                // ok is set only when the whole load succeeded; after an exception the message is
                // shown and no row is reselected.
                ok = true;
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
            // Guid.Empty leaves the position at the first row, i.e. the newest DataA.
            if ((ok) && (_UIDn != Guid.Empty))
            {
                // Find returns -1 when the UID is no longer present, e.g. after a delete, and then
                // the position is left unchanged.
                int i = bsS.Find("UID", _UIDn);
                if (i >= 0)
                {
                    bsS.Position = i;
                }
            }
        }
        /// <summary>
        /// Reloads dtU with stwUzytkownicy rows for _UIDk, newest DataUz first, and reselects _UIDn
        /// when it is found.
        /// </summary>
        private void OpenUz(Guid _UIDn)
        {
            dtU = new DataTable();
            bool ok = false;
            try
            {
                // The left outer join keeps every stwUzytkownicy row; Nazwa and Osoba are null
                // when no stw_slUzytkownicy row with the current context's JK matches on Uz.
                SqlCommand cmdU = new SqlCommand(string.Format(@"select u.*,s.Nazwa,s.Osoba from  stwUzytkownicy u left outer join
                (select * from stw_slUzytkownicy where JK={0}) s ON u.Uz=s.Uz
                where UID_stwKartoteka ='{1}' order By DataUz DESC", (short)CommonInfo.CurrentIDContext, _UIDk), CommonInfo.Conn);
                daU = new SqlDataAdapter(cmdU);
                daU.MissingSchemaAction = MissingSchemaAction.AddWithKey;


                // Unlike the other two grids, deletion here is a plain DELETE keyed by UID on
                // CommonInfo.Conn rather than a stored procedure.
                SqlCommand cmdU1 = new SqlCommand(@"DELETE FROM stwUzytkownicy WHERE(UID=@UID)", CommonInfo.Conn);
                string p = "UID";
                cmdU1.Parameters.Add(new SqlParameter("@" + p, SqlDbType.UniqueIdentifier));
                cmdU1.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                cmdU1.Parameters["@" + p].SourceColumn = p;
                daU.DeleteCommand = cmdU1;

                daU.Fill(dtU);
                bsU.DataSource = dtU;
                dgUz.DataSource = bsU;
                // The print button shares bsU, so it works on the same rows and position as the
                // grid.
                btnPrintU.BindingSource = bsU;
                ok = true;
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
            if ((ok) && (_UIDn != Guid.Empty))
            {
                int i = bsU.Find("UID", _UIDn);
                if (i >= 0)
                {
                    bsU.Position = i;
                }
            }
        }
        /// <summary>
        /// Reloads dtDz with stwDzierzawy rows for _UIDk, newest DzierzOd first, and reselects
        /// _UIDn when it is found.
        /// </summary>
        private void OpenDzi(Guid _UIDn)
        {
            dtDz = new DataTable();
            bool ok = false;
            try
            {
                // Only {1} appears in the text, so the context argument is unused. LiczycUm and
                // LiczycAm equal to 1 show as 'V', any other value as a space.
                SqlCommand cmdDz = new SqlCommand(string.Format(@"select *,TakUm=CASE WHEN LiczycUm=1 THEN 'V' ELSE ' ' END ,TakAm=CASE WHEN LiczycAm=1 THEN 'V' ELSE ' ' END
                from  stwDzierzawy   where UID_stwKartoteka ='{1}' order By DzierzOd DESC", (short)CommonInfo.CurrentIDContext, _UIDk), CommonInfo.Conn);
                daDz = new SqlDataAdapter(cmdDz);
                daDz.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Deletion runs st_DokDzi in mode 1 with the row's UID and UID_stwKartoteka, on
                // da's connection like OpenStawki.
                SqlCommand cmdDz1 = new SqlCommand("exec st_DokDzi 1,@UIDd,@UIDk", da.SelectCommand.Connection);
                string p = "UIDd";
                cmdDz1.Parameters.Add(new SqlParameter("@" + p, SqlDbType.UniqueIdentifier));
                cmdDz1.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                cmdDz1.Parameters["@" + p].SourceColumn = "UID";
                p = "UIDk";
                cmdDz1.Parameters.Add(new SqlParameter("@" + p, SqlDbType.UniqueIdentifier));
                cmdDz1.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                cmdDz1.Parameters["@" + p].SourceColumn = "UID_stwKartoteka";
                daDz.DeleteCommand = cmdDz1;

                daDz.Fill(dtDz);
                bsDz.DataSource = dtDz;
                dgDz.DataSource = bsDz;
                bindingNaviDz.BindingSource = bsDz;
                ok = true;
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
            if ((ok) && (_UIDn != Guid.Empty))
            {
                int i = bsDz.Find("UID", _UIDn);
                if (i >= 0)
                {
                    bsDz.Position = i;
                }
            }
        }

        #region Buttons event
        private void btnSave_Click(object sender, System.EventArgs E)
        {
            SaveData();
        }
        private void btnExit_Click(object sender, System.EventArgs E)
        {
            Close();
        }
        private void btnRodzaj_Click(object sender, EventArgs e)
        {
            WyszukajRodzaj();
        }
        private void btnOE_Click(object sender, System.EventArgs e)
        {
            WyszukajOE();
        }
        /// <summary>
        /// 'R' leads to F_Dok_Roz in AddD; any other letter is passed on to F_Dok_Roz1 as the
        /// operation type.
        /// </summary>
        private void btnAdd_R_Click(object sender, System.EventArgs e)
        {
            AddD('R');
        }
        private void btnAdd_C_Click(object sender, System.EventArgs e)
        {
            AddD('C');
        }
        private void btnAdd_M_Click(object sender, System.EventArgs e)
        {
            AddD('M');
        }
        private void btnAdd_K_Click(object sender, System.EventArgs e)
        {
            AddD('K');
        }
        private void btnEditN_Click(object sender, System.EventArgs e)
        {
            EditN();
        }
        private void btnEditU_Click(object sender, System.EventArgs e)
        {
            // true edits the current user row, while the insert button passes false so the dialog
            // gets Guid.Empty.
            EditU(true);
        }
        private void btnInsU_Click(object sender, EventArgs e)
        {
            EditU(false);
        }
        private void btnDeleteU_Click(object sender, System.EventArgs e)
        {
            DeleteU();
        }
        #endregion


        #region HOT-KEY
        /// <summary>
        /// Maps a key combination through Parametry.accelHash to an action and dispatches it to the
        /// tab-aware Dodaj, Edit and DeleteIt routers.
        /// </summary>
        private void F_KartotekaP_KeyDown(object sender, KeyEventArgs e)
        {
            // Reset first so keys that are not in the table pass through unhandled.
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            // The lookup below indexes by e.KeyData, while this membership check uses the
            // AcceleratorKey built from it.
            if (Parametry.accelHash.ContainsKey(key))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Search:
                        // Search acts only for the lookup field that has focus; with neither
                        // focused the key is still consumed.
                        if (cbRodzaj.Focused)
                            WyszukajRodzaj();
                        if (tbOE.Focused)
                            WyszukajOE();
                        break;
                    case Accelerators.Insert:
                        Dodaj();
                        break;
                    case Accelerators.Edit:
                        Edit();
                        break;
                    case Accelerators.Delete:
                        DeleteIt();
                        break;
                    case Accelerators.Print:
                        PrintIt();
                        break;
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                }
                // Any mapped key is marked handled, even when the chosen branch did nothing.
                e.Handled = true;
            }
        }
        /// <summary>
        /// Shows F_SearchForm over fksObiektyEwidencyjne and copies the picked OE into tbOE;
        /// cancel, a null key or an empty string leave the field unchanged.
        /// </summary>
        private void WyszukajOE()
        {
            F_SearchForm sf = new F_SearchForm();
            // <DisplayFields> and <SearchFields> are placeholders in the template, paired with the
            // field lists set below.
            sf.SearchQuery = "SELECT <DisplayFields>  from fksObiektyEwidencyjne where <SearchFields> ORDER BY OE";
            sf.KeyField = "OE";
            sf.KeyFieldVisble = true;
            sf.Fields4Filter = new string[] { "OE", "Nazwa" };
            sf.Fields4FilterType = new string[] { "S", "S" };
            sf.FieldsNames = new string[] { "OE", "Nazwa" };
            sf.DefaultField = "OE";
            sf.ConnectionString = CommonInfo.ConnectionString;
            if (sf.ShowDialog() == DialogResult.OK && sf.KeyValue != null)
            {
                // Direct cast: KeyValue must be a string here.
                string s = (string)sf.KeyValue;
                if (s != string.Empty)
                {
                    tbOE.Text = s;
                }
            }
        }
        /// <summary>
        /// Same lookup pattern as WyszukajOE, over stw_slRodzaj, writing the picked Rodzaj into
        /// cbRodzaj.
        /// </summary>
        private void WyszukajRodzaj()
        {
            F_SearchForm sf = new F_SearchForm();
            sf.SearchQuery = "SELECT <DisplayFields>  from stw_slRodzaj where <SearchFields> ORDER BY Rodzaj";
            sf.KeyField = "Rodzaj";
            sf.KeyFieldVisble = true;
            sf.Fields4Filter = new string[] { "Rodzaj", "Nazwa" };
            sf.Fields4FilterType = new string[] { "S", "S" };
            sf.FieldsNames = new string[] { "Rodzaj", "Nazwa" };
            sf.DefaultField = "Rodzaj";
            sf.ConnectionString = CommonInfo.ConnectionString;
            if (sf.ShowDialog() == DialogResult.OK && sf.KeyValue != null)
            {
                string s = (string)sf.KeyValue;
                if (s != string.Empty)
                {
                    cbRodzaj.Text = s;
                }
            }
        }
        // Edycja bieżącej pozycji
        private void Edit()
        {
            // Checks are independent but tabs are exclusive, so at most one editor runs; any other
            // tab does nothing.
            if (tc1.SelectedTab == this.tP2)
                EditN();
            if (tc1.SelectedTab == this.tP3)
                EditD();
            if (tc1.SelectedTab == this.tP4)
                EditS(true);
            if (tc1.SelectedTab == this.tP5)
                EditU(true);
            if (tc1.SelectedTab == this.tP6)
                EditDz(true);
        }
        //Dodawanie nowej pozycji
        private void Dodaj()
        {
            // On the documents tab a keyboard insert always adds an 'R' document; tP2 has no add
            // action.
            if (tc1.SelectedTab == this.tP3) // dokumenty
                AddD('R');
            if (tc1.SelectedTab == this.tP4)
                EditS(false);
            if (tc1.SelectedTab == this.tP5)
                EditU(false);
            if (tc1.SelectedTab == this.tP6)
                EditDz(false);
        }
        void EditD()
        {
            // Without a current document row nothing happens.
            if (bsD.Current == null) return;
            DataRowView dr = (DataRowView)bsD.Current;
            Guid _UIDd = (Guid)dr["UID"];
            // The date is cut to yyyyMMdd with no time part, and the query below compares
            // DataOperacji against that string literal.
            String data = ((DateTime)dr["DataOperacji"]).ToString("yyyyMMdd");

            // Convert.ToChar on a string needs exactly one character, so TypOperacji must hold a
            // single letter.
            char _TypOperacji = Convert.ToChar((string)dr["TypOperacji"]);
            // Any document of this record dated after the literal counts as a later document.
            DataTable dt = CommonInfo.OpenSQLDataTable(string.Format("select * from stwDokumenty WHERE (UID_stwKartoteka='{0}') AND (DataOperacji>'{1}')", _UIDk, data), false);
            Boolean EditOnly = false;
            if (dt.Rows.Count != 0)
            {
                MessageBox.Show("Można edytować tylko ostatni dokument", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // The warning does not cancel the edit; it only switches the dialogs into EditOnly
                // mode.
                EditOnly = true;
            }
            // 'P' opens F_Dok_P as a non-modal MDI child; when one is already open it is only
            // brought to front and gets none of this row's ids.
            if (_TypOperacji == 'P')// przychód - pierwszy przychód zostaje otworzony w trybie edycji specjalnej
            {
                var frmExists = CommonInfo.FindFormOpen("F_Dok_P");
                if (frmExists == null)
                {
                    frmExists = new F_Dok_P(_UIDd, _UIDk, EditOnly);
                    frmExists.MdiParent = MdiParent;
                    frmExists.Show();
                }
                frmExists.BringToFront();
            }
            else
            {
                if (_TypOperacji == 'R')
                {
                    using (F_Dok_Roz f = new F_Dok_Roz(_UIDd, _UIDk, false, EditOnly))
                    {
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            // After OK the document grid reloads reselecting the edited one, and
                            // the calculation grid reloads without a selection.
                            OpenDok(_UIDd);
                            OpenNaliczenia(Guid.Empty);
                        }
                    }
                }
                else// inny przychód rozchod
                {
                    using (F_Dok_Roz1 f = new F_Dok_Roz1(_UIDd, _UIDk, _TypOperacji, false, EditOnly))
                    {
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            OpenDok(_UIDd);
                            OpenNaliczenia(Guid.Empty);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Opens F_KartotekaP_Nal for the current OpenNaliczenia row and reloads that grid on OK,
        /// reselecting the same UID.
        /// </summary>
        private void EditN()
        {
            // Same guard as the other editors: a set DataRozchodu warns and stops, and a missing
            // stwKartoteka row stops silently.
            DataTable dt = CommonInfo.OpenSQLDataTable($"select DataRozchodu from stwKartoteka WHERE UID='{_UIDk}'", false);
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0]["DataRozchodu"] != DBNull.Value)
                {
                    MessageBox.Show("Ten środek trwały jest już rozchodowany !!!", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            else
                return;

            if (bsN.Current == null)
                return;

            Guid _UIDn = (Guid)((DataRowView)bsN.Current)["UID"];
            using (F_KartotekaP_Nal f = new F_KartotekaP_Nal(_UIDn))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    OpenNaliczenia(_UIDn);
                }
            }
        }
        /// <summary>
        /// Edit true opens F_Dok_ZmM on the current user row; false passes Guid.Empty for a new
        /// one.
        /// </summary>
        void EditU(bool Edit)
        {
            DataTable dt = CommonInfo.OpenSQLDataTable($"select DataRozchodu from stwKartoteka WHERE UID='{_UIDk}'", false);
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0]["DataRozchodu"] != DBNull.Value)
                {
                    MessageBox.Show("Ten środek trwały jest już rozchodowany !!!", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            else
                return;
            Guid _UIDu = Guid.Empty;
            if (Edit)
            {
                if (bsU.Current == null)
                    return;
                else
                    _UIDu = (Guid)((DataRowView)bsU.Current)["UID"];
            }
            using (F_Dok_ZmM f = new F_Dok_ZmM(_UIDu, _UIDk, false))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // For a new row _UIDu is still Guid.Empty, so the reload keeps the first,
                    // newest row selected.
                    OpenUz(_UIDu);
                }
            }
        }
        /// <summary>
        /// Same guard and pattern as EditU, for the dzierzawy grid and F_Dok_Dzi.
        /// </summary>
        private void EditDz(bool Edit)
        {
            DataTable dt = CommonInfo.OpenSQLDataTable($"select DataRozchodu from stwKartoteka WHERE UID='{_UIDk}'", false);
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0]["DataRozchodu"] != DBNull.Value)
                {
                    MessageBox.Show("Ten środek trwały jest już rozchodowany !!!", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            else
                return;
            Guid _UIDdz = Guid.Empty;
            if (Edit)
            {
                if (bsDz.Current == null)
                    return;
                else
                    _UIDdz = (Guid)((DataRowView)bsDz.Current)["UID"];
            }
            using (F_Dok_Dzi f = new F_Dok_Dzi(_UIDdz, _UIDk, false))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    OpenDzi(_UIDdz);
                    // The variable is reused to keep the current OpenNaliczenia row selected
                    // across the reload that follows.
                    _UIDdz = Guid.Empty;
                    if (bsN.Current != null)
                        _UIDdz = (Guid)((DataRowView)bsN.Current)["UID"];
                    OpenNaliczenia(_UIDdz);
                }
            }
        }
        /// <summary>
        /// Same guard and pattern as EditDz, for the rates grid and F_Dok_Stawki, and it also
        /// refreshes the calculation grid.
        /// </summary>
        void EditS(bool Edit)
        {
            DataTable dt = CommonInfo.OpenSQLDataTable($"select DataRozchodu from stwKartoteka WHERE UID='{_UIDk}'", false);
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0]["DataRozchodu"] != DBNull.Value)
                {
                    MessageBox.Show("Ten środek trwały jest już rozchodowany !!!", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            else
                return;
            Guid _UIDs = Guid.Empty;
            if (Edit)
            {
                if (bsS.Current == null)
                    return;
                else
                    _UIDs = (Guid)((DataRowView)bsS.Current)["UID"];
            }
            using (F_Dok_Stawki f = new F_Dok_Stawki(_UIDs, _UIDk, false))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    OpenStawki(_UIDs);
                    _UIDs = Guid.Empty;
                    if (bsN.Current != null)
                        _UIDs = (Guid)((DataRowView)bsN.Current)["UID"];
                    OpenNaliczenia(_UIDs);
                }
            }
        }
        /// <summary>
        /// Adds a document of the given operation type. Adding is refused while the documents grid
        /// has no current row, even though the new document itself uses Guid.Empty.
        /// </summary>
        void AddD(char _TypOperacji)
        {
            if (bsD.Current == null)
                return;
            // DataPrzychodu is selected but only DataRozchodu is checked here.
            DataTable dt = CommonInfo.OpenSQLDataTable(string.Format(@"select DataPrzychodu,DataRozchodu from stwKartoteka WHERE UID='{0}'", _UIDk), false);
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0]["DataRozchodu"] != DBNull.Value)
                {
                    MessageBox.Show("Ten środek trwały jest już rozchodowany !!!", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            else
                return;
            if (_TypOperacji == 'R')
            {
                using (F_Dok_Roz f = new F_Dok_Roz(Guid.Empty, _UIDk, false, false))
                {
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        // The new document's UID is not known here, so the reload keeps the
                        // default position.
                        OpenDok(Guid.Empty);
                        OpenNaliczenia(Guid.Empty);
                    }
                }
            }
            else
            {
                using (F_Dok_Roz1 f = new F_Dok_Roz1(Guid.Empty, _UIDk, _TypOperacji, false, false))
                {
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        OpenDok(Guid.Empty);
                        OpenNaliczenia(Guid.Empty);
                    }
                }
            }
        }
        //usuwanie bieżącego zaznaczenia
        void DeleteIt()
        {
            // The tab decides which grid's current row is deleted; other tabs are ignored.
            if (tc1.SelectedTab == this.tP3)
                DeleteD();
            if (tc1.SelectedTab == this.tP4)
                DeleteS();
            if (tc1.SelectedTab == this.tP5)
                DeleteU();
            if (tc1.SelectedTab == this.tP6)
                DeleteDz();
        }
        /// <summary>
        /// Deletes the current user row after the DataRozchodu guard, a protected-row check, a
        /// rights check and a confirmation, and writes a trace row first.
        /// </summary>
        void DeleteU()
        {
            DataRowView drv;
            DataTable dt = CommonInfo.OpenSQLDataTable($"select DataPrzychodu,DataRozchodu from stwKartoteka WHERE UID='{_UIDk}'", false);
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0]["DataRozchodu"] != DBNull.Value)
                {
                    MessageBox.Show("Ten środek trwały jest już rozchodowany !!!", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    if (bsU.Current == null) return;
                    drv = (DataRowView)bsU.Current;
                    // Rows without DataUz are left alone silently.
                    if (drv["DataUz"] == DBNull.Value) return;
                    // Exact DateTime equality: the user entered with the record's DataPrzychodu is
                    // kept.
                    if ((DateTime)dt.Rows[0]["DataPrzychodu"] == (DateTime)drv["DataUz"])
                    {
                        MessageBox.Show("Użytkownik z dokumentu przychodu - nie można usunąć !!!", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
            }
            else
                return;
            // A true result from LoginHasAppsRights ends the method before any confirmation.
            if (CommonInfo.LoginHasAppsRights("T", true, false)) return;
            if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!") == true)
            {
                // drv is always assigned here, because every path that skips its assignment has
                // already returned.
                string g = "Kasowanie uzytkownika stw: " + ((string)drv["Uz"]) + " od dnia: " + ((DateTime)drv["DataUz"]).ToString("d");
                DataTable dt1 = CommonInfo.OpenSQLDataTable($"select Numer,Rodzaj,NrKolejny from stwKartoteka WHERE UID='{_UIDk}'", false);
                if (dt1.Rows.Count > 0)
                {
                    // Appended only when the stwKartoteka row is found; NrKolejny goes through
                    // Convert.ToString, which accepts a non-string value.
                    g += "  nr inw: " + (string)dt1.Rows[0]["Numer"] + " rodzaj: " + (string)dt1.Rows[0]["Rodzaj"] + " nr.kolejny: " + Convert.ToString(dt1.Rows[0]["NrKolejny"]);
                }
                string Komp = System.Environment.MachineName;
                try
                {
                    // The host name is cut to at most 30 characters; if that throws, "-" is used.
                    if (Komp.Length > 30) { Komp = Komp.Substring(0, 30); }
                }
                catch
                {
                    Komp = "-";
                }
                // The trace row is inserted before the delete, with '-' as Przyczyna and single
                // quotes doubled in every text value.
                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO toolTraceChanges (NazwaMod,NazwaTabeli,Login,Przyczyna,Komunikat,Host)
                    Values('TELDARO','stwUzytkownicy','{0}','{1}','{2}','{3}')", CommonInfo.LoginName?.Replace("'", "''"), '-', g.Replace("'", "''"), Komp?.Replace("'", "''")));
                // RemoveCurrent marks the row deleted in dtU, Update sends it through daU's
                // DELETE, and OpenUz then reloads from the database.
                bsU.RemoveCurrent();
                daU.Update(dtU);
                OpenUz(Guid.Empty);
                var frmExists = CommonInfo.FindFormOpen<F_Kartoteka>();
                if (frmExists == null) return;
                // When an F_Kartoteka form is open, its odsw field is set to 1.
                frmExists.odsw = 1;
            }
        }
        /// <summary>
        /// Deletes the current lease row through daDz after the guard, the rights check and the
        /// confirmation, without a trace row.
        /// </summary>
        void DeleteDz()
        {
            DataTable dt = CommonInfo.OpenSQLDataTable($"select DataPrzychodu,DataRozchodu from stwKartoteka WHERE UID='{_UIDk}'", false);
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0]["DataRozchodu"] != DBNull.Value)
                {
                    MessageBox.Show("Ten środek trwały jest już rozchodowany !!!", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            else
                return;
            if (bsDz.Current == null) return;
            if (CommonInfo.LoginHasAppsRights("T", true, false)) return;
            if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!") == true)
            {
                bsDz.RemoveCurrent();
                daDz.Update(dtDz);
                OpenDzi(Guid.Empty);
                // The current OpenNaliczenia UID is captured so that grid is reloaded with the
                // same row selected.
                Guid _UIDdz = Guid.Empty;
                if (bsN.Current != null)
                    _UIDdz = (Guid)((DataRowView)bsN.Current)["UID"];
                OpenNaliczenia(_UIDdz);
                var frmExists = CommonInfo.FindFormOpen<F_Kartoteka>();
                if (frmExists == null) return;
                frmExists.odsw = 1;
            }
        }
        #endregion
    }
}
