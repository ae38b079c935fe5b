/*
 * Drives the add/edit dialog for a stock item record held in the bound row drv: it loads the
 * lookup lists into the combo boxes, generates a new index number, handles keyboard shortcuts and
 * attaches a drawing file. The Load handler builds the fixed HDI list, sets the user-parameter
 * labels, fills every dictionary combo and only then calls OpenData. The user edits drv through
 * the binding source bs, and SaveData validates, splits the assortment path, stamps the user and
 * pushes tblKartOp through its adapter. Foreign-language names live in a separate table and
 * adapter filtered by drv's UID, and are reloaded after every add, edit or delete. Each dictionary
 * helper opens its own dialog, reloads its list, writes the chosen key into drv and refreshes the
 * bindings.
 */
using System;
using System.Data;
using Microsoft.Data.SqlClient;
using System.IO;
using System.Text;
using System.Windows.Forms;
using lanroVio;
using sellaVex;

namespace TorsaTec
{
    public partial class F_Indeks_Add : System.Windows.Forms.Form
    {
        private void SaveData()
        {
            // Only controls whose validation is enabled are checked. If any of them fails, nothing
            // is written and the else branch lists the faulty fields.
            if(ValidateChildren(ValidationConstraints.Enabled))
            {
                try
                {
                    if(cbAsortyment.Text.Length>0)
                    {
                        // Splits a path-like assortment text into a last segment and a prefix. For
                        // example, "A\B\C\" loses its trailing backslash and becomes "A\B\C".
                        // LastIndexOf then gives 3, so AsortymentNazwa is "C" and AsortNamePath is
                        // "A\B\", with the separator kept on the path.
                        if(cbAsortyment.Text.Contains("\\"))
                        {
                            string asort = cbAsortyment.Text;
                            if(asort.EndsWith("\\"))
                                asort = asort.Remove(asort.Length-1,1);
                            int charIndex = asort.LastIndexOf('\\');
                            if(charIndex+1<=asort.Length)
                            {
                                drv["AsortymentNazwa"] = asort.Substring(charIndex+1,asort.Length-charIndex-1);
                                drv["AsortNamePath"] = asort.Substring(0,charIndex+1);
                            }
                        }
                        else
                        {
                            // Text without a backslash is a top-level name, so its path is stored
                            // as an empty string rather than left unchanged.
                            drv["AsortymentNazwa"] = cbAsortyment.Text;
                            drv["AsortNamePath"] = "";
                        }
                    }
                    else
                    {
                        drv["AsortymentNazwa"] = "";
                        drv["AsortNamePath"] = "";
                    }

                    // Service logins save without overwriting the last-modifying user and
                    // timestamp. Every other login type stamps them on each save.
                    if(CommonInfo.LoginType!=TypesOfLogin.Serwis)
                    {
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                    }
                    // EndEdit must come first so that pending control edits reach the row before
                    // the adapter compares row states. Without it, the last typed value could be
                    // missed by Update.
                    bs.EndEdit();
                    tblKartOpDA.Update(tblKartOp);

                    // The dialog closes with OK only after the database update succeeds. On a
                    // SqlException it stays open so the user can correct the data. Mono's Close validates every
                    // field again, so the saved name is not asked about as a duplicate of itself.
                    indeksConfirmed = true;
                    DialogResult = DialogResult.OK;
                    Close();
                }
                catch(SqlException ex)
                {
                    // Only SqlException is caught here. Any other exception from the update leaves
                    // this method uncaught.
                    CommonInfo.SQLErrorHandlerMsg(ex);
                }
            }
            else
            {
                StringBuilder controlsList = new StringBuilder();
                // Collects, into controlsList, the controls that errorProv flags on this form, so
                // the warning can name every invalid field at once.
                CommonInfo.ProcessControls4Errors(errorProv,this,ref controlsList);
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione:\n"+controlsList?.ToString(),"Uwaga",MessageBoxButtons.OK,MessageBoxIcon.Warning);
            }
        }

        #region Kontrolki listowe
        private void OpenWK()
        {
            // MaskaIndeksu is loaded along with the visible name because btnFindNew_Click reads it
            // from the selected WK row to choose the numbering scheme.
            if(CommonInfo.OpenSQLDataTable("select WK, Nazwa, KartProdFK, MaskaIndeksu from tslKartMag ORDER BY nazwa", out tslKartMag,false,null))
            {
                cbWK.DataSource = tslKartMag;
                cbWK.DisplayMember = "Nazwa";
                cbWK.ValueMember = "WK";
            }
        }

        private void OpenJM()
        {
            if(CommonInfo.OpenSQLDataTable("select JM from tslJednostkaMiary ORDER BY JM", out tslJM, false, null))
            {
                cbJM.DataSource = tslJM;
                cbJM.DisplayMember = "JM";
                cbJM.ValueMember = "JM";
            }
        }

        /// <summary>
        /// The lists that have helpers of their own (WK, JM, assortment, CN, KWiU, countries) are
        /// separate methods so that other code paths can reload a single list after a dictionary
        /// dialog adds an entry.
        /// </summary>
        private void OpenDictionaries()
        {
            OpenWK();
            OpenJM();

            if(CommonInfo.OpenSQLDataTable("select VAT from tslVAT ORDER BY VAT",out tslVAT,false,null))
            {
                cbVAT.DataSource = tslVAT;
                cbVAT.DisplayMember = "VAT";
                cbVAT.ValueMember = "VAT";
            }

            // The NULL/'' first row lets the user leave the standard empty. The ORDER BY applies
            // to the whole UNION result, blank row included.
            if(CommonInfo.OpenSQLDataTable("SELECT NULL AS IDNormy, '' AS Nazwa UNION ALL select IDNormy, Nazwa from tslNormy ORDER BY Nazwa", out tslNormy,false,null))
            {
                cbNorma.DataSource = tslNormy;
                cbNorma.DisplayMember = "Nazwa";
                cbNorma.ValueMember = "IDNormy";
            }

            // The GTU list comes from a table-valued function rather than a table. Display, value
            // and the two visible columns are set before DataSource, so the binding already knows
            // which columns to use.
            if(CommonInfo.OpenSQLDataTable("select * from [dbo].[Fn_JPKV7_GTU]() ORDER BY Symbol", out tslGTU,false,null))
            {
                cbGTU.DisplayMember = "Symbol";
                cbGTU.ValueMember = "Symbol";
                cbGTU.DisplayMemberColList = new string[]{"Symbol","Nazwa"};
                cbGTU.DataSource = tslGTU;
            }

            OpenAsort();
            OpenKodCN();
            OpenKWiU();
            OpenKraje();
        }

        private void OpenAsort()
        {
            // The function's AsortName column is renamed to Nazwa here, so DisplayMember must stay
            // "Nazwa" while the value is the numeric Asortyment key read back by SearchItAsort.
            if(CommonInfo.OpenSQLDataTable("select Asortyment, AsortName AS Nazwa from [dbo].[Fn_Asortyment]() ORDER BY AsortName",out tslAsortyment,false,null))
            {
                cbAsortyment.DataSource = tslAsortyment;
                cbAsortyment.DisplayMember = "Nazwa";
                cbAsortyment.ValueMember = "Asortyment";
            }
        }


        private void OpenKWiU()
        {
            tslKWIU = new DataTable();
            // This list is rebuilt by AddKWiU after a code is added, so the new code is present in
            // the list before drv["KWiU"] is set.
            if(CommonInfo.OpenSQLDataTable("select KWiU, Nazwa from tslKWIU ORDER By KWIU",out tslKWIU,false,null))
            {
                cbKWiU.DisplayMember        = "KWiU";
                cbKWiU.ValueMember          = "KWiU";
                cbKWiU.DisplayMemberColList = new string[]{"KWiU","Nazwa"};
                cbKWiU.DataSource     = tslKWIU;
            }
        }

        private void OpenKraje()
        {
            tslKraje = new DataTable();
            // A UNION takes its column names from the first SELECT, so the columns are IDKRaju and
            // NAZWA. ValueMember uses that first alias, and the leading NULL row lets the country
            // of origin be left empty.
            if(CommonInfo.OpenSQLDataTable("SELECT NULL AS IDKRaju, '' AS NAZWA UNION ALL select IDKraju, Nazwa from tslKraje ORDER BY Nazwa", out tslKraje,false,null))
            {
                cbIDKrajuPoch.DisplayMember = "Nazwa";
                cbIDKrajuPoch.ValueMember = "IDKRaju";
                cbIDKrajuPoch.DataSource = tslKraje;
            }
        }

        private void OpenKodCN()
        {
            // This list is reloaded by AddKodCN so that a newly created code can be selected
            // through the binding.
            if(CommonInfo.OpenSQLDataTable("select Kod from fksKodPCN ORDER BY Kod",out tslKodyCN,false,null))
            {
                cbKodCN.DataSource = tslKodyCN;
                cbKodCN.DisplayMember = "Kod";
                cbKodCN.ValueMember = "Kod";
            }
        }

        #endregion

        #region Nazwy obce
        /// <summary>
        /// Rebuilds the foreign-name table and its binding source from scratch on every call, for
        /// the item whose UID is in drv. IDJezyka names the language row to reselect afterwards,
        /// and an empty string keeps the first row.
        /// </summary>
        private void LoadData_NazwyObce(string IDJezyka)
        {
            bsNazwyObce = new BindingSource();
            dtNazwyObce = new DataTable();

            try
            {
                SqlCommand	cmd = new SqlCommand(String.Format("select uidKartOp, IDJezyka, Nazwa, JM from tslNazwyIndeksow WHERE uidKartOp = '{0}'",((Guid)drv["UID"]).ToString()),CommonInfo.Conn);
                daNazwyObce = new SqlDataAdapter(cmd);
                // AddWithKey brings the table's key information into dtNazwyObce during Fill.
                daNazwyObce.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                //usuwanie

                SqlCommand delcmd = new SqlCommand("DELETE FROM tslNazwyIndeksow WHERE IDJezyka=@IDJezyka and uidKartOp=@uidKartOp",CommonInfo.Conn);
                // Only a DeleteCommand is configured. Additions and edits are saved by
                // F_Indeks_NazwyObce_Add, and this adapter only pushes rows removed from the grid.
                // Both parameters take their values from the same-named row columns.
                string colname = "IDJezyka";
                delcmd.Parameters.Add(new SqlParameter("@"+colname,SqlDbType.NVarChar));
                delcmd.Parameters["@"+colname].SourceVersion	= DataRowVersion.Current;
                delcmd.Parameters["@"+colname].SourceColumn     = colname;

                colname = "uidKartOp";
                delcmd.Parameters.Add(new SqlParameter("@"+colname,SqlDbType.NVarChar));
                delcmd.Parameters["@"+colname].SourceVersion	= DataRowVersion.Current;
                delcmd.Parameters["@"+colname].SourceColumn     = colname;

                daNazwyObce.DeleteCommand = delcmd;

                daNazwyObce.Fill(dtNazwyObce);
                bsNazwyObce.DataSource = dtNazwyObce;
            }
            catch(SqlException e)
            {
                MessageBox.Show(e.Message,"Błąd",MessageBoxButtons.OK,MessageBoxIcon.Error);
            }

            // The grid and navigator are bound even when Fill failed, so they then show an empty
            // list instead of keeping old data.
            dgNazwyObce.DataSource = bsNazwyObce;
            bindingNaviNazwyObce.BindingSource = bsNazwyObce;

            if(IDJezyka != string.Empty)
            {
                // Find returns -1 when the language is not in the reloaded list, and the position
                // then stays at the first row.
                int currpos = bsNazwyObce.Find("IDJezyka",IDJezyka);
                if(currpos >= 0)
                    bsNazwyObce.Position = currpos;
            }
        }

        /// <summary>
        /// Drv is the selected foreign-name row, while drv is the main item row whose UID the
        /// dialog needs. Adding passes an empty language id, and editing passes the current row's
        /// IDJezyka and does nothing if there is no current row.
        /// </summary>
        private void AddEdit_NazwyObce(bool addNew)
        {
            string currNrKol=string.Empty;
            DataRowView Drv = (DataRowView)bsNazwyObce.Current;

            if(!addNew)
            {
                if(Drv==null)
                    return;
                currNrKol = Convert.ToString(Drv["IDJezyka"]);
            }

            using(F_Indeks_NazwyObce_Add F = new F_Indeks_NazwyObce_Add((Guid)drv["UID"],currNrKol))
                if(F.ShowDialog()==System.Windows.Forms.DialogResult.OK)
                    LoadData_NazwyObce(F.CurrID);
        }

        private void DeleteIt_NazwyObce()
        {
            if(MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?","Uwaga!!!"))
            {
                // RemoveCurrent only marks the row deleted in dtNazwyObce. SaveData_Banki then
                // sends it through the adapter's DeleteCommand.
                bsNazwyObce.RemoveCurrent();
                SaveData_Banki();
            }
        }

        private void SaveData_Banki()
        {
            // After the delete is pushed, the table is always reloaded, even when validation
            // fails, and the grid returns to its first row.
            if(Validate())
            {
                bsNazwyObce.EndEdit();
                daNazwyObce.Update(dtNazwyObce);
            }
            LoadData_NazwyObce(string.Empty);
        }
        #endregion

        private void AddKWiU()
        {
            using(F_KodyKWIU F = new F_KodyKWIU())
            {
                if(F.ShowDialog()==System.Windows.Forms.DialogResult.OK)
                {
                    // The list is reloaded before the code is assigned, so the combo can find the
                    // new value. ResetCurrentItem then makes the bound controls read drv again.
                    OpenKWiU();
                    drv["KWiU"] = F.CurrKod;
                    bs.ResetCurrentItem();
                }
            }
        }

        private void AddKodCN()
        {
            using(F_KodyCN F = new F_KodyCN())
            {
                if(F.ShowDialog()==System.Windows.Forms.DialogResult.OK)
                {
                    OpenKodCN();
                    drv["KodPCN"] = F.CurrKod;
                    bs.ResetCurrentItem();
                }
            }
        }

        /// <summary>
        /// Suggests the item kinds already used for the selected WK, with a blank first entry and
        /// empty or NULL kinds excluded. Any error is swallowed and the combo keeps its previous
        /// list.
        /// </summary>
        private void WypelnijListeRodzajuTowaru()
        {
            if(cbWK.SelectedItem == null) return;
            try
            {
                var dt = CommonInfo.OpenSQLDataTable(string.Format("select '' AS RodzajTowaru UNION ALL select distinct RodzajTowaru from tblKartOp WHERE WK={0} AND ISNULL(RodzajTowaru,'')<>'' ORDER BY RodzajTowaru",
                                                                        Convert.ToInt16(cbWK.SelectedValue)), false, null);
                cbRodzaj.DisplayMember = "RodzajTowaru";
                cbRodzaj.ValueMember = "RodzajTowaru";
                cbRodzaj.DataSource = dt;
            }
            catch {}
        }

        private void WypelnijListeStatusuTowaru()
        {
            try
            {
                // Unlike the kind, group and type lists, statuses are not filtered by WK. The
                // leading NULL row gives an empty choice.
                var dt = CommonInfo.OpenSQLDataTable(string.Format("select NULL as StatusTowaru UNION ALL select distinct StatusTowaru from tblKartOp WHERE ISNULL(StatusTowaru,'')<>'' ORDER BY StatusTowaru"),
                                                                        false, null);

                cbStatusTowaru.DisplayMember = "StatusTowaru";
                cbStatusTowaru.ValueMember = "StatusTowaru";
                cbStatusTowaru.DataSource = dt;
            }
            catch {}
        }

        private void SearchItAsort()
        {
            using(F_Asortyment f = new F_Asortyment())
            {
                f.WindowState = FormWindowState.Maximized;
                if(f.ShowDialog()==DialogResult.OK)
                {
                    // A value of -1 means the dialog returned OK without a chosen assortment, and
                    // drv is then left unchanged.
                    if(f.CurrAsortyment!=-1)
                    {
                        drv["Asortyment"] = f.CurrAsortyment;
                        // ReadValue pulls the new key from drv into the combo. A null SelectedItem
                        // means the key is not in the loaded list, so the list is reloaded and
                        // read again, which picks up assortments created in the dialog.
                        cbAsortyment.DataBindings[0].ReadValue();
                        if(cbAsortyment.SelectedItem==null)
                        {
                            OpenAsort();
                            cbAsortyment.DataBindings[0].ReadValue();
                        }
                    }
                }
            }
        }

        #region Kontrolki i zdarzenia formy
        private void F_Indeks_Add_Load(object sender, System.EventArgs e)
        {
            // Builds the four fixed HDI choices in memory: 0 none, 1 HDI, 2 ŚJ, 3 both. These
            // numeric ids are what the combo writes to the bound field.
            DataColumn column = new DataColumn("ID",Type.GetType("System.Int16"));
            dtHDI.Columns.Add(column);
            column = new DataColumn("Nazwa",Type.GetType("System.String"));
            dtHDI.Columns.Add(column);

            DataRow newRow = dtHDI.NewRow();
            newRow[0] = 0;
            newRow[1] = "brak";
            dtHDI.Rows.Add(newRow);
            newRow = dtHDI.NewRow();
            newRow[0] = 1;
            newRow[1] = "HDI";
            dtHDI.Rows.Add(newRow);
            newRow = dtHDI.NewRow();
            newRow[0] = 2;
            newRow[1] = "ŚJ";
            dtHDI.Rows.Add(newRow);
            newRow = dtHDI.NewRow();
            newRow[0] = 3;
            newRow[1] = "HDI+ŚJ";
            dtHDI.Rows.Add(newRow);

            cbWymaganeHDI.DisplayMember = "Nazwa";
            cbWymaganeHDI.ValueMember = "ID";
            cbWymaganeHDI.DataSource = dtHDI;

            // ustawianie etykiet kontrolek parametrów użytkownika
            string labels = FormSettingStore.GetSysVarsText("P88-OBROT","Indeks","ParEtykUz", CommonInfo.ConnectionString, "Par. uż. 1|Par. uż. 2|Par. uż. 3|Par. uż. 4|Par. uż. 5|Par. uż. 6", -1);
            // The setting is a pipe-separated list with six default labels. Only 4 or 6 parts are
            // accepted: "A|B|C|D" sets the first four labels and restores the defaults for 5 and
            // 6. Any other count leaves all labels as designed.
            string[] labelList = labels.Split('|');
            if(labelList.Length==4 || labelList.Length==6)
            {
                this.tbPar1Info.Text = labelList[0];
                this.tbParUz2Info.Text = labelList[1];
                this.tbParUz3Info.Text = labelList[2];
                this.tbParUz4Info.Text = labelList[3];
                if(labelList.Length==6)
                {
                    this.tbPar5Info.Text = labelList[4];
                    this.tbPar6Info.Text = labelList[5];
                }
                else
                {
                    this.tbPar5Info.Text = "Par. uż. 5";
                    this.tbPar6Info.Text = "Par. uż. 6";
                }
            }

            // The dictionary lists are filled before OpenData is called.
            OpenDictionaries();
            OpenData();
        }

        private void btnSearchAsortyment_Click(object sender, System.EventArgs e)
        {
            SearchItAsort();
        }

        private void cbWK_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            // SelectionChangeCommitted fires only on a user choice, so this remembers the user's
            // WK in the form settings and in _WK. Code that sets SelectedValue has to update _WK
            // itself, as btnWK_Click does.
            formSettings.SetSettingValue(this,"WK",cbWK.SelectedValue.ToString());
            _WK = Convert.ToInt16(cbWK.SelectedValue);
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void F_Indeks_Add_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey accKey = new AcceleratorKey(e.KeyData);
            // Keys found in the accelerator table are mapped to actions and always marked handled.
            // Insert, Delete and Edit act only on the foreign-names tab while its group box is
            // enabled.
            if(Parametry.accelHash.ContainsKey(accKey))
            {
                switch((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Insert:	//Insert
                        if(tabCtrl.SelectedTab==tabNazwyObce && gbNazwyObce.Enabled)
                            AddEdit_NazwyObce(true);
                        break;
                    case Accelerators.Delete:	//Delete
                        if(tabCtrl.SelectedTab==tabNazwyObce && gbNazwyObce.Enabled)
                            DeleteIt_NazwyObce();
                        break;
                    case Accelerators.Edit:	//Edit
                        if(tabCtrl.SelectedTab==tabNazwyObce && gbNazwyObce.Enabled)
                            AddEdit_NazwyObce(false);
                        break;
                    case Accelerators.Exit:	//Escape
                        Close();
                        break;
                    case Accelerators.Save:	//Ctrl-Enter
                        SaveData();
                        break;
                    case Accelerators.Search:	//Ctrl-S
                    // Search and InsertDict share one branch, and the focused combo decides which
                    // dictionary opens. On any other control the key is consumed and does nothing.
                    case Accelerators.InsertDict: //Ctrl-I
                        if(cbKWiU.Focused)
                            AddKWiU();
                        else if(cbKodCN.Focused)
                            AddKodCN();
                        else if(cbAsortyment.Focused)
                            SearchItAsort();
                        break;
                }
                e.Handled = true;
            }
            else if(e.Alt && (int)e.KeyCode>=49 && (int)e.KeyCode<=51)
            {
                switch(e.KeyCode)
                {
                    case Keys.D1:	//Alt-1
                        tabCtrl.SelectTab(tabPodstawowe);
                        break;
                    case Keys.D2:	//Alt-2
                        tabCtrl.SelectTab(tabDaneHandlowe);
                        break;
                    case Keys.D3:	//Alt-3
                        tabCtrl.SelectTab(tabNazwyObce);
                        break;
                }
                e.Handled = true;
            }
        }

        private void tbJM_SP_Przelicznik_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Every numeric text box uses this same filter. A true result from IsDigitOrDot sets
            // Handled and suppresses the typed character.
            e.Handled = CommonInfo.IsDigitOrDot(e.KeyChar,sender as TextBox);
        }

        private void tbJM_Ilosc_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = CommonInfo.IsDigitOrDot(e.KeyChar,sender as TextBox);

        }

        private void tbDlugosc_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = CommonInfo.IsDigitOrDot(e.KeyChar,sender as TextBox);
        }

        private void tbSzerokosc_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = CommonInfo.IsDigitOrDot(e.KeyChar,sender as TextBox);
        }

        private void tbWysokosc_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = CommonInfo.IsDigitOrDot(e.KeyChar,sender as TextBox);
        }


        private void tbPojemnosc_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = CommonInfo.IsDigitOrDot(e.KeyChar,sender as TextBox);
        }

        private void tbTMin_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = CommonInfo.IsDigitOrDot(e.KeyChar,sender as TextBox);
        }

        private void tbTMax_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = CommonInfo.IsDigitOrDot(e.KeyChar,sender as TextBox);
        }

        private void tbTolerPlus_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = CommonInfo.IsDigitOrDot(e.KeyChar,sender as TextBox);
        }

        private void tbTolerMinus_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = CommonInfo.IsDigitOrDot(e.KeyChar,sender as TextBox);
        }

        private void tbWilgotnosc_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = CommonInfo.IsDigitOrDot(e.KeyChar,sender as TextBox);
        }

        private void btnFindNew_Click(object sender, System.EventArgs e)
        {
            if(cbWK.SelectedItem == null) return;
            // An empty or missing MaskaIndeksu on the selected WK uses plain sequential numbering.
            // Otherwise the WK's mask is used.
            var maskafromView = ((DataRowView)cbWK.SelectedItem)["MaskaIndeksu"] as string ?? string.Empty;
            string newNumber;
            if(maskafromView == string.Empty)
            {
                // ustalanie max. długości numerów dla ustawienia maski
                var maxNrKol = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format("select MAX(LEN(Indeks)) FROM tblKartOp WHERE WK={0}", Convert.ToInt16(cbWK.SelectedValue))));
                // The width is the longest index in this WK, at least 5. The mask is that many
                // underscores, and since each _ in LIKE matches exactly one character, only
                // indexes at least that long are considered.
                if(maxNrKol < 5) maxNrKol = 5;

                // pobranie ostatniego numeru dla określonej maski
                string mask = new String('_', maxNrKol);
                string lastNumber = Convert.ToString(CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT TOP 1 Indeks FROM tblKartOp WHERE WK={0} AND Indeks LIKE '{1}%' ORDER BY Indeks DESC",
                                                                                        Convert.ToInt16(cbWK.SelectedValue), mask)));
                // The top row is chosen by descending text order. If it is longer than 5
                // characters its length becomes the width, which is capped at 18.
                if(lastNumber.Length > 5)
                    maxNrKol = lastNumber.Length;
                if(maxNrKol > 18)
                    maxNrKol = 18;
                newNumber = CommonInfo.GenerateNewNumberInString(lastNumber, maxNrKol);
                // When the generator returns the same number and there is room, the width grows by
                // one and a "0" is appended before generating again.
                if(newNumber == lastNumber && maxNrKol < 18)
                {
                    maxNrKol++;
                    newNumber = CommonInfo.GenerateNewNumberInString(lastNumber + "0", maxNrKol);
                }
            }
            else
            {
                // "<WK>" in the mask becomes the two-digit WK, e.g. WK 7 gives "07". The two
                // BuildSQLMask calls differ only in their last flag: the first result is the LIKE
                // prefix and the second is the pattern given to GenerateNewNumber.
                var mask = maskafromView.Replace("<WK>", Convert.ToInt16(cbWK.SelectedValue).ToString("00"));
                var startofnewmask = CommonInfo.BuildSQLMask(mask, DateTime.Now.Date, true);
                var mask2len = CommonInfo.BuildSQLMask(mask, DateTime.Now.Date, false);

                object principalnumber = CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT TOP 1 Indeks FROM tblKartOp WHERE WK = {0} AND Indeks LIKE '{1}%' ORDER By Indeks DESC",
                                                                                        Convert.ToInt16(cbWK.SelectedValue), startofnewmask));
                if(principalnumber == null)
                    principalnumber = string.Empty;
                newNumber = CommonInfo.GenerateNewNumber((string)principalnumber, mask2len);
            }
            // The number is written into drv rather than the text box, and ResetCurrentItem shows
            // it, leaving the focus in the field for manual changes.
            drv["Indeks"] = newNumber;
            bs.ResetCurrentItem();
            tbIndeks.Focus();
        }


        private void F_Indeks_Add_Shown(object sender, System.EventArgs e)
        {
            tabCtrl.SelectTab(tabPodstawowe);
            if(cbWK.Enabled)
                cbWK.Focus();
            else
                tbNazwa.Focus();

            // The document folder is read each time the form is shown. The attach and show-drawing
            // buttons are enabled only if that folder exists.
            folderDok = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "KartOp", "Folder dok.", CommonInfo.ConnectionString, string.Empty, -1);
            btnFldrDokInd.Enabled = Directory.Exists(folderDok);
            btnPokazRysunek.Enabled = btnFldrDokInd.Enabled;
        }

        private void btnKWiUAdd_Click(object sender, System.EventArgs e)
        {
            AddKWiU();
        }

        private void btnKodCNAdd_Click(object sender, System.EventArgs e)
        {
            AddKodCN();
        }

        private void btnWK_Click(object sender, System.EventArgs e)
        {
            // -1 asks F_KartMag_Add for a new WK. It is used when nothing is selected or when the
            // user answers Yes, and otherwise the selected WK is edited.
            short wk = (cbWK.SelectedValue==null || cbWK.SelectedValue==DBNull.Value) ? (short)-1 : Convert.ToInt16(cbWK.SelectedValue);
            if(wk>=0)
            {
                if(MessageBox.Show("Chcesz dodać nowe WK (Tak), czy edytować (Nie)?","Uwaga",MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.Yes)
                    wk=-1;
            }

            using(F_KartMag_Add f = new F_KartMag_Add(wk))
            {
                if(f.ShowDialog()==DialogResult.OK)
                {
                    OpenWK();
                    // Setting SelectedValue from code does not raise SelectionChangeCommitted, so
                    // _WK is updated here directly.
                    cbWK.SelectedValue = f.CurrWK;
                    _WK = f.CurrWK;
                }
            }
        }      

        private void cbRodzaj_Enter(object sender, System.EventArgs e)
        {
            // The suggestion list is built only while the field is empty, so entering a filled
            // combo leaves its value and list untouched.
            if(cbRodzaj.Text.Length != 0)
                return;

            WypelnijListeRodzajuTowaru();
        }

        private void cbStatusTowaru_Enter(object sender, System.EventArgs e)
        {
            if(cbStatusTowaru.Text.Length != 0)
                return;

            WypelnijListeStatusuTowaru();
        }

        private void cbGrupa_Enter(object sender, System.EventArgs e)
        {
            if(cbGrupa.Text.Length>0)
                return;

            if(cbWK.SelectedItem == null) return;
            try
            {
                // Unlike the kind and type lists, groups are not filtered for empty values, so a
                // blank or NULL group can appear besides the leading ''.
                var dt = CommonInfo.OpenSQLDataTable(string.Format("select '' AS Grupa UNION All select distinct Grupa from tblKartOp WHERE WK={0} ORDER BY Grupa",
                                                                        Convert.ToInt16(cbWK.SelectedValue)), false, null);

                cbGrupa.DisplayMember = "Grupa";
                cbGrupa.ValueMember = "Grupa";
                cbGrupa.DataSource = dt;
            }
            catch {}
        }

        private void cbTyp_Enter(object sender, System.EventArgs e)
        {
            if(cbTyp.Text.Length>0)
                return;

            if(cbWK.SelectedItem == null) return;
            try
            {
                // Same pattern as the kind list: values already used in this WK, empty ones
                // excluded, a blank first entry, and errors ignored.
                var dt = CommonInfo.OpenSQLDataTable(string.Format("select '' AS Typ UNION ALL select distinct Typ from tblKartOp WHERE WK={0} AND ISNULL(Typ,'')<>'' ORDER BY Typ",
                                                                        Convert.ToInt16(cbWK.SelectedValue)), false, null);

                cbTyp.DisplayMember = "Typ";
                cbTyp.ValueMember = "Typ";
                cbTyp.DataSource = dt;
            }
            catch {}
        }

        private void btnFldrDokInd_Click(object sender, System.EventArgs e)
        {
            using(OpenFileDialog d = new OpenFileDialog())
            {
                d.Title = "Wskaż plik rysunku";
                d.DefaultExt = "pdf";
                d.Filter = "Pliki PDF|*.pdf";
                d.InitialDirectory = Path.GetDirectoryName(Application.ExecutablePath);
                if(d.ShowDialog() == DialogResult.OK)
                {
                    var fileName = Path.GetFileName(d.FileName);
                    // The PDF keeps its file name in the document folder. If the user declines to
                    // overwrite, nothing is copied, but the drawing symbol still points at the
                    // file already there.
                    if(File.Exists(Path.Combine(folderDok, fileName)))
                    {
                        if(MessageBox.Show("Taki plik już istnieje, czy nadpisać?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                        {
                            tbSymbRysunku.Text = Path.GetFileNameWithoutExtension(fileName);
                            tbSymbRysunku.DataBindings[0].WriteValue();
                            return;
                        }
                    }

                    try
                    {
                        File.Copy(d.FileName, Path.Combine(folderDok, fileName), true);
                        tbSymbRysunku.Text = Path.GetFileNameWithoutExtension(fileName);
                        // WriteValue pushes the symbol into the bound row at once instead of
                        // waiting for the text box to lose focus.
                        tbSymbRysunku.DataBindings[0].WriteValue();
                    }
                    catch(IOException ex)
                    {
                        // Only IOException from the copy is reported, and the symbol is then left
                        // unchanged.
                        MessageBox.Show("Błąd: " + ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }
        #endregion
    }
}
