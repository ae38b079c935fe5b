/*
 * Handles one unit's financial statement for a period. The unit's data, the statement row in
 * fksSprFin (inserted when missing), its user items (fksSprFinU) and its consolidated entities
 * (fksSprFinS) are loaded into binding sources. Six parts are counted from the year's construction
 * into fksSprFinW and shown per tab, and the XML is built in the schema the period start picks,
 * for saving or printing. drvW, the current statement row, is shared state: OpenSW must set it
 * before PodatkiSk, Sprawozdania, Nalicz or BudujXML do anything, and tylkoOdczyt blocks every
 * change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace SYRORIX
{
    public partial class F_SprawozdaniaXML : Form
    {
        /// <summary>
        /// Slot 0 is empty so part numbers 1 to 6 index the names directly, matching the button
        /// arrays in the click handlers.
        /// </summary>
        private static readonly string[] NazwyCzesci = { "", "Bilans", "Rachunek zysków i strat - wariant porównawczy", "Rachunek zysków i strat - wariant kalkulacyjny",
            "Zestawienie zmian w kapitale własnym", "Rachunek przepływów pieniężnych - metoda pośrednia", "Rachunek przepływów pieniężnych - metoda bezpośrednia" };

        private void F_SprawozdaniaXML_Shown(object sender, EventArgs e)
        {
            // With closeAfterOpen the form closes before any data is loaded or settings applied.
            if (closeAfterOpen)
            {
                Close();
                return;
            }
            frmSettings.ApplySettings(this);
            OpenSJ();
            OpenSW();
            Sprawozdania();
            // Start is cleared only after all sources are bound, so cbOkr_SelectedValueChanged
            // ignores the value changes raised while they load.
            Start = false;
        }

        private void F_SprawozdaniaXML_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// The units (cbJedn) and the reporting periods the previous statement may end with (cbOkr).
        /// </summary>
        private void Slowniki()
        {
            DataTable dtJedn = CommonInfo.OpenSQLDataTable("SELECT CAST(JK AS smallint) AS JK, Nazwa FROM fksJednKalk WHERE TypJK=0 ORDER BY Nazwa,JK", false, null);
            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            cbJedn.DisplayMemberColList = new string[] { "Nazwa", "JK" };
            cbJedn.DataSource = dtJedn;
            // Set after DataSource, so _JK is matched against the loaded JK values.
            cbJedn.SelectedValue = _JK;

            // The newest period comes first, ordered by DataOd.
            DataTable dtOkr = CommonInfo.OpenSQLDataTable("SELECT Symbol FROM fksOkresySpraw ORDER BY DataOd DESC", false, null);
            cbOkr.DisplayMember = "Symbol";
            cbOkr.ValueMember = "Symbol";
            cbOkr.DisplayMemberColList = new string[] { "Symbol" };
            cbOkr.DataSource = dtOkr;
        }

        private void cbOkr_SelectedValueChanged(object sender, EventArgs e)
        {
            // Reacts only to the user's own choice in the focused combo, not during start-up or
            // without a statement row.
            if (Start || !cbOkr.Focused || drvW == null) return;
            // A null or non-string selection is stored as an empty string.
            _OkrSprP = cbOkr.SelectedValue as string ?? string.Empty;
            drvW["OkrSpr_P"] = _OkrSprP;
            // The new value sits only in the row until SaveSW; ResetCurrentItem makes the controls
            // bound to bsW show it.
            bsW.ResetCurrentItem();
        }

        /// <summary>
        /// The unit's data on the tab SJ.
        /// </summary>
        private void OpenSJ()
        {
            dtJ = CommonInfo.OpenSQLDataTable(string.Format("SELECT JK, NazwaFirmy, NIP, REGON, Ulica, NrDomu, KodPocztowy, Miasto FROM fksJednKalk WHERE JK={0}", _JK), false, null);
            bsJ.DataSource = dtJ;
            foreach (Control c in new Control[] { tbNazwaFirmy, tbNIP, tbREGON, tbUlica, tbNrDomu, tbKodPocztowy, tbMiasto })
            {
                c.DataBindings.Clear();
                // The column is the control's name without its first two characters (tbNIP binds
                // NIP), so each control must be named that way; DBNull shows as an empty string
                // and each keystroke goes into the row.
                c.DataBindings.Add("Text", bsJ, c.Name.Substring(2), false, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
            }
        }

        private void SaveSJ()
        {
            // Nothing is saved in read-only mode or when the unit has no row.
            if (tylkoOdczyt || bsJ.Current == null) return;
            // EndEdit commits pending edits to the row before its values are read into the
            // parameters.
            bsJ.EndEdit();
            DataRowView r = (DataRowView)bsJ.Current;
            SqlCommand cmd = new SqlCommand(@"UPDATE fksJednKalk SET NazwaFirmy=@NazwaFirmy, NIP=@NIP, REGON=@REGON, Ulica=@Ulica, NrDomu=@NrDomu,
                KodPocztowy=@KodPocztowy, Miasto=@Miasto WHERE JK=@JK", CommonInfo.Conn);
            foreach (string kol in new[] { "NazwaFirmy", "NIP", "REGON", "Ulica", "NrDomu", "KodPocztowy", "Miasto" })
            {
                cmd.Parameters.AddWithValue("@" + kol, r[kol]);
            }
            cmd.Parameters.AddWithValue("@JK", (int)_JK);
            try
            {
                cmd.ExecuteNonQuery();
                // The row's changes are accepted only after the UPDATE succeeds; on a SqlException
                // the error is shown and the row stays modified.
                dtJ.AcceptChanges();
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
        }

        /// <summary>
        /// Opens the statement of the unit for the period (fksSprFin), adding it when there is none yet, with
        /// its user's items and its entities.
        /// </summary>
        private void OpenSW()
        {
            DateTime od = (DateTime)dtpDataOd.Value;
            DateTime doDnia = (DateTime)dtpDataDo.Value;
            // A statement is identified by unit, fiscal year and period; null fields become empty
            // strings both here and in the INSERT, so the second select finds the inserted row.
            SqlCommand sel = new SqlCommand("SELECT * FROM fksSprFin WHERE JK=@JK AND RokObr=@RokObr AND OkrSpr=@OkrSpr", CommonInfo.Conn);
            sel.Parameters.AddWithValue("@JK", (int)_JK);
            sel.Parameters.AddWithValue("@RokObr", _RokObr ?? string.Empty);
            sel.Parameters.AddWithValue("@OkrSpr", _OkrSpr ?? string.Empty);
            dtW = new DataTable();
            new SqlDataAdapter(sel).Fill(dtW);
            // A missing statement is inserted with the chosen dates and then read back by the same
            // select, which gives the row its database ID.
            if (dtW.Rows.Count == 0)
            {
                SqlCommand ins = new SqlCommand(@"INSERT INTO fksSprFin (JK,RokObr,OkrSpr,OkrSpr_P,OkrSod,OkrSdo,DataSp)
                    VALUES (@JK,@RokObr,@OkrSpr,@OkrSpr_P,@OkrSod,@OkrSdo,@DataSp)", CommonInfo.Conn);
                ins.Parameters.AddWithValue("@JK", (int)_JK);
                ins.Parameters.AddWithValue("@RokObr", _RokObr ?? string.Empty);
                ins.Parameters.AddWithValue("@OkrSpr", _OkrSpr ?? string.Empty);
                ins.Parameters.AddWithValue("@OkrSpr_P", _OkrSprP ?? string.Empty);
                ins.Parameters.AddWithValue("@OkrSod", od);
                ins.Parameters.AddWithValue("@OkrSdo", doDnia);
                ins.Parameters.AddWithValue("@DataSp", (DateTime)dtpDataSp.Value);
                ins.ExecuteNonQuery();
                dtW = new DataTable();
                new SqlDataAdapter(sel).Fill(dtW);
            }
            bsW.DataSource = dtW;
            // Only the first row is used; with no row drvW is null and the rest of the form stays
            // inactive.
            drvW = bsW.Count > 0 ? (DataRowView)bsW[0] : null;
            tbPKD.DataBindings.Clear();
            tbPKD.DataBindings.Add("Text", bsW, "PKD", false, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
            tbOpis.DataBindings.Clear();
            tbOpis.DataBindings.Add("Text", bsW, "Opis", false, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
            dgPodatek.DataSource = bsW;
            foreach (DataGridViewColumn c in dgPodatek.Columns)
            {
                // Only columns whose names start with K and have at most four characters show, so
                // K1 or K123 is visible and OkrSpr or a five-letter K name is hidden.
                c.Visible = c.Name.StartsWith("K", StringComparison.OrdinalIgnoreCase) && c.Name.Length <= 4;
            }
            // Without a statement row the items and entities are not reloaded.
            if (drvW == null) return;
            // A stored preparation date overrides the picker; a null one leaves the picker as it
            // was.
            if (drvW["DataSp"] != DBNull.Value) dtpDataSp.Value = (DateTime)drvW["DataSp"];

            SqlCommand selU = new SqlCommand("SELECT * FROM fksSprFinU WHERE ID_fksSprFin=@ID ORDER BY ID_fksSprFinS, Typ, P, Lp", CommonInfo.Conn);
            selU.Parameters.AddWithValue("@ID", (int)drvW["ID"]);
            daU = new SqlDataAdapter(selU);
            daU.InsertCommand = new SqlCommand(@"INSERT INTO fksSprFinU (ID_fksSprFin,ID_fksSprFinS,Typ,P,Lp,NazwaPozycji,Kwota1,Kwota2,Kwota1p,Kwota2p,Artykul,Ustep,Punkt,Litera)
                VALUES (@ID_fksSprFin,@ID_fksSprFinS,@Typ,@P,@Lp,@NazwaPozycji,@Kwota1,@Kwota2,@Kwota1p,@Kwota2p,@Artykul,@Ustep,@Punkt,@Litera)", CommonInfo.Conn);
            daU.UpdateCommand = new SqlCommand(@"UPDATE fksSprFinU SET ID_fksSprFinS=@ID_fksSprFinS, Typ=@Typ, P=@P, Lp=@Lp, NazwaPozycji=@NazwaPozycji, Kwota1=@Kwota1,
                Kwota2=@Kwota2, Kwota1p=@Kwota1p, Kwota2p=@Kwota2p, Artykul=@Artykul, Ustep=@Ustep, Punkt=@Punkt, Litera=@Litera WHERE ID=@ID", CommonInfo.Conn);
            // Insert and update share one parameter list, each bound by SourceColumn to the column
            // of the same name and typed Variant so any column type passes through.
            foreach (SqlCommand c in new[] { daU.InsertCommand, daU.UpdateCommand })
            {
                foreach (string kol in new[] { "ID_fksSprFin", "ID_fksSprFinS", "Typ", "P", "Lp", "NazwaPozycji", "Kwota1", "Kwota2", "Kwota1p", "Kwota2p", "Artykul", "Ustep", "Punkt", "Litera", "ID" })
                {
                    c.Parameters.Add(new SqlParameter("@" + kol, SqlDbType.Variant) { SourceColumn = kol });
                }
            }
            daU.DeleteCommand = new SqlCommand("DELETE FROM fksSprFinU WHERE ID=@ID", CommonInfo.Conn);
            // The delete reads the Original version because a deleted DataRow has no Current
            // values.
            daU.DeleteCommand.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int) { SourceColumn = "ID", SourceVersion = DataRowVersion.Original });
            dtU = new DataTable();
            daU.Fill(dtU);
            // New rows from bsU.AddNew get this statement's ID and P = 0 without code setting
            // them.
            dtU.Columns["ID_fksSprFin"].DefaultValue = (int)drvW["ID"];
            dtU.Columns["P"].DefaultValue = 0;
            bsU.DataSource = dtU;
            dgU.DataSource = bsU;

            // -1 keeps the first entity current.
            PodatkiSk(-1);
        }

        /// <summary>
        /// Saves the statement's row (period, introduction, income-tax amounts), its user's items and its entities.
        /// </summary>
        private void SaveSW()
        {
            if (tylkoOdczyt || drvW == null) return;
            bsW.EndEdit();
            bsU.EndEdit();
            // All three sources end their edits first so grid cells still in edit reach their
            // tables before the UPDATE and adapter calls.
            bsS7.EndEdit();
            // The picker's preparation date is copied into the row so it is saved with the other
            // columns.
            drvW["DataSp"] = (DateTime)dtpDataSp.Value;
            drvW.EndEdit();
            StringBuilder set = new StringBuilder();
            SqlCommand cmd = new SqlCommand { Connection = CommonInfo.Conn };
            foreach (DataColumn c in dtW.Columns)
            {
                if (string.Equals(c.ColumnName, "ID", StringComparison.OrdinalIgnoreCase)) continue;
                // Every column but ID becomes an assignment, so columns ID, JK, PKD give "JK=@JK,
                // PKD=@PKD"; ID is matched in any case.
                set.Append(set.Length == 0 ? "" : ", ").Append(c.ColumnName).Append("=@").Append(c.ColumnName);
                cmd.Parameters.AddWithValue("@" + c.ColumnName, drvW[c.ColumnName]);
            }
            cmd.CommandText = "UPDATE fksSprFin SET " + set + " WHERE ID=@ID";
            cmd.Parameters.AddWithValue("@ID", (int)drvW["ID"]);
            try
            {
                // The statement row, then items, then entities are written as separate commands; a
                // SqlException stops the remaining steps and is shown, while steps already done
                // stay written.
                cmd.ExecuteNonQuery();
                dtW.AcceptChanges();
                daU.Update(dtU);
                // daS7 is null until PodatkiSk has run once.
                if (daS7 != null) daS7.Update(dtS7);
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
        }

        /// <summary>
        /// Loads the entities of the consolidated statement (fksSprFinS) into bsS7 and stands on the one of the ID
        /// given (-1: the first).
        /// </summary>
        private void PodatkiSk(int ID)
        {
            if (drvW == null) return;
            SqlCommand sel = new SqlCommand("SELECT * FROM fksSprFinS WHERE ID_fksSprFin=@ID ORDER BY ID", CommonInfo.Conn);
            sel.Parameters.AddWithValue("@ID", (int)drvW["ID"]);
            // A new adapter and table replace the previous ones on every call, so entity edits not
            // yet written by SaveSW are dropped.
            daS7 = new SqlDataAdapter(sel);
            dtS7 = new DataTable();
            daS7.Fill(dtS7);
            List<string> kolumny = new List<string>();
            foreach (DataColumn c in dtS7.Columns)
            {
                if (!string.Equals(c.ColumnName, "ID", StringComparison.OrdinalIgnoreCase)) kolumny.Add(c.ColumnName);
            }
            // The commands are built from the columns the select returns, minus ID: columns ID,
            // ID_fksSprFin, NazwaSiedziba give "INSERT INTO fksSprFinS
            // (ID_fksSprFin,NazwaSiedziba) VALUES (@ID_fksSprFin,@NazwaSiedziba)".
            daS7.InsertCommand = new SqlCommand(string.Format("INSERT INTO fksSprFinS ({0}) VALUES (@{1})", string.Join(",", kolumny), string.Join(",@", kolumny)), CommonInfo.Conn);
            daS7.UpdateCommand = new SqlCommand(string.Format("UPDATE fksSprFinS SET {0} WHERE ID=@ID", string.Join(", ", kolumny.ConvertAll(k => k + "=@" + k))), CommonInfo.Conn);
            foreach (SqlCommand c in new[] { daS7.InsertCommand, daS7.UpdateCommand })
            {
                foreach (string kol in kolumny)
                {
                    c.Parameters.Add(new SqlParameter("@" + kol, SqlDbType.Variant) { SourceColumn = kol });
                }
            }
            // ID is left out of kolumny, so the update's WHERE parameter is added on its own.
            daS7.UpdateCommand.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int) { SourceColumn = "ID" });
            // Deleting an entity first deletes the user items linked to it, both statements using
            // the same @ID.
            daS7.DeleteCommand = new SqlCommand("DELETE FROM fksSprFinU WHERE ID_fksSprFinS=@ID; DELETE FROM fksSprFinS WHERE ID=@ID", CommonInfo.Conn);
            daS7.DeleteCommand.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int) { SourceColumn = "ID", SourceVersion = DataRowVersion.Original });
            dtS7.Columns["ID_fksSprFin"].DefaultValue = (int)drvW["ID"];
            bsS7.DataSource = dtS7;
            dgS7.DataSource = bsS7;
            // When the ID is not found the position stays where it was.
            if (ID != -1)
            {
                int pos = bsS7.Find("ID", ID);
                if (pos >= 0) bsS7.Position = pos;
            }
        }

        /// <summary>
        /// Shows the amounts each part's positions came to (fksSprFinW).
        /// </summary>
        private void Sprawozdania()
        {
            if (drvW == null) return;
            // One query feeds all six parts; each part gets its own DataView so its filter does
            // not change the others.
            DataTable w = CommonInfo.OpenSQLDataTable(string.Format("SELECT * FROM fksSprFinW WHERE ID_fksSprFin={0} ORDER BY Zestawienie, Lp", (int)drvW["ID"]), false, null);
            for (int i = 1; i <= 6; i++)
            {
                bsCzesci[i].DataSource = new DataView(w);
                // Part 3, for example, shows only rows with Zestawienie=3, in Lp order.
                bsCzesci[i].Filter = "Zestawienie=" + i;
                bsCzesci[i].Sort = "Lp";
                dgCzesci[i].DataSource = bsCzesci[i];
            }
        }

        private void Zablokuj()
        {
            UstawEnabled(false);
        }

        private void Odblokuj()
        {
            // Buttons come back only when the form is not read-only; Zablokuj disables them in any
            // case.
            UstawEnabled(!tylkoOdczyt);
        }

        private void UstawEnabled(bool enabled)
        {
            foreach (Control c in new Control[] { btnSave, btnSaveJ, btnSaveW, Nalicz1, Nalicz2, Nalicz3, Nalicz4, Nalicz5, Nalicz6, Zeruj1, Zeruj2, Zeruj3, Zeruj4, Zeruj5, Zeruj6 })
            {
                c.Enabled = enabled;
            }
        }

        private int BiezacaCzesc()
        {
            for (int i = 1; i <= 6; i++)
            {
                if (SF.SelectedTab == tabCzesci[i]) return i;
            }
            // 0 means the selected tab is not one of the six parts.
            return 0;
        }

        /// <summary>
        /// Counts part nr of the statement from its construction (fkrZest) for this year (KwotaA, the period
        /// OkrSod..OkrSdo) and the previous one (KwotaB, a year earlier), and stores the amounts in fksSprFinW.
        /// Positions are counted by level, so a sum of rows takes the rows already counted.
        /// </summary>
        private void Nalicz(int nr)
        {
            if (tylkoOdczyt || drvW == null) return;
            // The statement is saved first so pending edits are in the database before the part is
            // counted.
            SaveSW();
            DateTime od = (DateTime)dtpDataOd.Value;
            DateTime doDnia = (DateTime)dtpDataDo.Value;
            int idSpr = (int)drvW["ID"];
            // Ordering by Poziom then Lp counts lower levels first, so a sum row on level 2 finds
            // its level-1 rows already in wyniki.
            DataTable poz = CommonInfo.OpenSQLDataTable(string.Format(
                "SELECT UID, Lp, Lp1, Poziom, Nazwa, Warunek FROM fkrZest WHERE (Zestawienie={0}) AND (JK={1}) AND (RokObr='{2}') ORDER BY Poziom, Lp",
                nr, _JK, (_RokObr ?? "").Replace("'", "''")), false, null);
            // Without a construction the part's stored amounts are left untouched.
            if (poz.Rows.Count == 0)
            {
                MessageBox.Show("Brak konstrukcji: " + NazwyCzesci[nr] + " (rok obrotowy " + _RokObr + ")", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Dictionary<int, decimal[]> wyniki = new Dictionary<int, decimal[]>();
            foreach (DataRow p in poz.Rows)
            {
                Guid uid = (Guid)p["UID"];
                decimal[] kwoty = new decimal[2];
                kwoty[0] = KwotaPozycji(uid, od, doDnia, 0, nr, idSpr, wyniki);
                // The previous year is the year ending the day before od: od 2024-01-01 gives
                // 2023-01-01 to 2023-12-31.
                kwoty[1] = KwotaPozycji(uid, od.AddYears(-1), od.AddDays(-1), 1, nr, idSpr, wyniki);
                int warunek = p["Warunek"] == DBNull.Value ? 0 : Convert.ToInt32(p["Warunek"]);
                for (int k = 0; k < 2; k++)
                {
                    // Warunek 1 keeps only non-negative amounts and 2 only non-positive ones:
                    // under 1, -50 becomes 0, and the 0 is what later sum rows use.
                    if ((warunek == 1 && kwoty[k] < 0) || (warunek == 2 && kwoty[k] > 0)) kwoty[k] = 0;
                }
                // Results are keyed by Lp; a later position with the same Lp overwrites the
                // earlier entry.
                wyniki[Convert.ToInt32(p["Lp"])] = kwoty;
            }
            // The part's old rows are deleted only after every amount is counted, then one row is
            // inserted per position.
            SqlCommand del = new SqlCommand("DELETE FROM fksSprFinW WHERE ID_fksSprFin=@ID AND Zestawienie=@Zest", CommonInfo.Conn);
            del.Parameters.AddWithValue("@ID", idSpr);
            del.Parameters.AddWithValue("@Zest", nr);
            del.ExecuteNonQuery();
            foreach (DataRow p in poz.Rows)
            {
                // Positions sharing an Lp all get the amounts stored last under that Lp.
                decimal[] kwoty = wyniki[Convert.ToInt32(p["Lp"])];
                SqlCommand ins = new SqlCommand(@"INSERT INTO fksSprFinW (ID_fksSprFin,Zestawienie,Lp,Lp1,Poziom,Nazwa,KwotaA,KwotaB)
                    VALUES (@ID,@Zest,@Lp,@Lp1,@Poziom,@Nazwa,@KwotaA,@KwotaB)", CommonInfo.Conn);
                ins.Parameters.AddWithValue("@ID", idSpr);
                ins.Parameters.AddWithValue("@Zest", nr);
                ins.Parameters.AddWithValue("@Lp", p["Lp"]);
                ins.Parameters.AddWithValue("@Lp1", p["Lp1"]);
                ins.Parameters.AddWithValue("@Poziom", p["Poziom"]);
                ins.Parameters.AddWithValue("@Nazwa", p["Nazwa"]);
                ins.Parameters.AddWithValue("@KwotaA", kwoty[0]);
                ins.Parameters.AddWithValue("@KwotaB", kwoty[1]);
                ins.ExecuteNonQuery();
            }
            Sprawozdania();
        }

        /// <summary>
        /// The amount of one position: its accounts, the rows of this part already counted and the cells of other
        /// parts of this statement (Zestawienie, Wiersz = Lp, Kolumna 1 this year, 2 the previous one).
        /// </summary>
        private decimal KwotaPozycji(Guid uid, DateTime od, DateTime doDnia, int kolumna, int nr, int idSpr, Dictionary<int, decimal[]> wyniki)
        {
            decimal suma = 0;
            DataTable konta = CommonInfo.OpenSQLDataTable(string.Format("SELECT Znak, Typ, Konto, Dotyczy FROM fkrZest_k WHERE UID_fkrZest='{0}'", uid), false, null);
            foreach (DataRow k in konta.Rows)
            {
                // Dotyczy = 1 marks the opening balance (BO); null or any other value means the
                // period.
                bool bo = k["Dotyczy"] != DBNull.Value && Convert.ToInt32(k["Dotyczy"]) == 1;
                decimal kw = KwotaKonta((string)k["Konto"], (string)k["Typ"], bo, od, doDnia);
                // A "-" sign subtracts; any other sign, null included, adds.
                suma += (k["Znak"] as string) == "-" ? -kw : kw;
            }
            DataTable wiersze = CommonInfo.OpenSQLDataTable(string.Format("SELECT Znak, Wiersz FROM fkrZest_w WHERE UID_fkrZest='{0}'", uid), false, null);
            foreach (DataRow w in wiersze.Rows)
            {
                // A row not counted yet (same or higher level, or missing Lp) adds nothing.
                if (!wyniki.TryGetValue(Convert.ToInt32(w["Wiersz"]), out decimal[] kw)) continue;
                suma += (w["Znak"] as string) == "-" ? -kw[kolumna] : kw[kolumna];
            }
            DataTable zest = CommonInfo.OpenSQLDataTable(string.Format("SELECT Znak, Zestawienie, Wiersz, Kolumna FROM fkrZest_z WHERE UID_fkrZest='{0}' AND Zestawienie IS NOT NULL", uid), false, null);
            foreach (DataRow z in zest.Rows)
            {
                // Other parts are read from stored fksSprFinW rows, so they must have been counted
                // before; Kolumna 2 reads KwotaB, any other value KwotaA, whatever year this call
                // counts.
                object kw = CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT {0} FROM fksSprFinW WHERE ID_fksSprFin={1} AND Zestawienie={2} AND Lp={3}",
                    Convert.ToInt32(z["Kolumna"]) == 2 ? "KwotaB" : "KwotaA", idSpr, Convert.ToInt32(z["Zestawienie"]), Convert.ToInt32(z["Wiersz"])));
                // A cell not stored yet adds nothing.
                if (kw == null || kw == DBNull.Value) continue;
                suma += (z["Znak"] as string) == "-" ? -Convert.ToDecimal(kw) : Convert.ToDecimal(kw);
            }
            return suma;
        }

        /// <summary>
        /// The amount of the accounts starting with konto in the unit's entries: S the balance (debit minus credit),
        /// SWn / SMa the debit / credit balance (0 when on the other side), Wn / Ma the turnover. The balance is at the
        /// period's end, or before od for the opening balance (BO); the turnover is of od..doDnia, or before od for BO.
        /// </summary>
        private decimal KwotaKonta(string konto, string typ, bool bo, DateTime od, DateTime doDnia)
        {
            bool obroty = typ == "Wn" || typ == "Ma";
            // With od 2024-01-01 and doDnia 2024-12-31: BO gives DataKs before 2024-01-01, Wn and
            // Ma the entries of 2024, the balance types everything up to 2024-12-31.
            string zakres = bo ? "d.DataKs < @Od" : (obroty ? "d.DataKs >= @Od AND d.DataKs <= @Do" : "d.DataKs <= @Do");
            // Strona 1 is summed as debit, Strona 0 as credit.
            SqlCommand cmd = new SqlCommand(@"SELECT SUM(CASE WHEN s.Strona=1 THEN s.Kwota ELSE 0 END) AS Wn, SUM(CASE WHEN s.Strona=0 THEN s.Kwota ELSE 0 END) AS Ma
                FROM fktDowodyKsSzcz s INNER JOIN fktDowodyKs d ON d.UID = s.UID_fktDowodyKs
                WHERE d.JK=@JK AND s.Konto LIKE @Konto AND " + zakres, CommonInfo.Conn);
            cmd.Parameters.AddWithValue("@JK", _JK);
            // The account matches by prefix: "20" takes 201 and 2021 alike.
            cmd.Parameters.AddWithValue("@Konto", konto + "%");
            cmd.Parameters.AddWithValue("@Od", od.Date);
            cmd.Parameters.AddWithValue("@Do", doDnia.Date);
            decimal wn = 0, ma = 0;
            using (SqlDataReader r = cmd.ExecuteReader())
            {
                if (r.Read())
                {
                    wn = r.IsDBNull(0) ? 0 : Convert.ToDecimal(r.GetValue(0));
                    // SUM over no entries gives NULL, which is read as 0.
                    ma = r.IsDBNull(1) ? 0 : Convert.ToDecimal(r.GetValue(1));
                }
            }
            switch (typ)
            {
                case "Wn": return wn;
                case "Ma": return ma;
                // With debit 500 and credit 800, SWn gives 0 and SMa gives 300; "S" and any
                // unknown type give the signed 500 - 800 = -300.
                case "SWn": return Math.Max(wn - ma, 0);
                case "SMa": return Math.Max(ma - wn, 0);
                default: return wn - ma;
            }
        }

        private void Zeruj(int nr)
        {
            if (tylkoOdczyt || drvW == null) return;
            if (!sellaVex.MsgBox.YesNo("Czy na pewno chcesz wyzerować: " + NazwyCzesci[nr] + " ?", "Uwaga")) return;
            // Only the stored amounts of this part are removed; its construction stays.
            SqlCommand del = new SqlCommand("DELETE FROM fksSprFinW WHERE ID_fksSprFin=@ID AND Zestawienie=@Zest", CommonInfo.Conn);
            del.Parameters.AddWithValue("@ID", (int)drvW["ID"]);
            del.Parameters.AddWithValue("@Zest", nr);
            del.ExecuteNonQuery();
            Sprawozdania();
        }

        private void Konstrukcja(int nr)
        {
            // The period symbol is that of the latest period starting before od, empty when there
            // is none; it is passed to the construction window alongside the current fiscal year.
            string rokObrP = CommonInfo.ReturnSingleValueFromSQL(string.Format(
                "SELECT TOP 1 Symbol FROM tblOkresySpraw WHERE DataOd < '{0:yyyyMMdd}' ORDER BY DataOd DESC", (DateTime)dtpDataOd.Value)) as string ?? string.Empty;
            using (F_SprawozdaniaXML_Konstr frm = new F_SprawozdaniaXML_Konstr(nr, NazwyCzesci[nr], _JK, _RokObr, rokObrP))
            {
                frm.ShowDialog(this);
            }
        }

        private void Nalicz_Click(object sender, EventArgs e)
        {
            // The array's position is the part number, slot 0 being filled with null so Nalicz1
            // gives 1.
            Nalicz(Array.IndexOf(new object[] { null, Nalicz1, Nalicz2, Nalicz3, Nalicz4, Nalicz5, Nalicz6 }, sender));
        }

        private void Zeruj_Click(object sender, EventArgs e)
        {
            Zeruj(Array.IndexOf(new object[] { null, Zeruj1, Zeruj2, Zeruj3, Zeruj4, Zeruj5, Zeruj6 }, sender));
        }

        private void Konstrukcja_Click(object sender, EventArgs e)
        {
            Konstrukcja(Array.IndexOf(new object[] { null, Konstrukcja1, Konstrukcja2, Konstrukcja3, Konstrukcja4, Konstrukcja5, Konstrukcja6 }, sender));
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            Edit();
        }

        /// <summary>
        /// Edits the current row of the tab: a part's amounts in place, a user's item, an entity, a file's description.
        /// </summary>
        private void Edit()
        {
            int nr = BiezacaCzesc();
            if (nr > 0)
            {
                if (tylkoOdczyt || dgCzesci[nr].CurrentRow == null) return;
                // Each part's grid needs a column named dgcKwotaA plus its number (dgcKwotaA3 on
                // part 3) for editing to start there.
                dgCzesci[nr].CurrentCell = dgCzesci[nr].CurrentRow.Cells["dgcKwotaA" + nr];
                dgCzesci[nr].BeginEdit(true);
            }
            else if (SF.SelectedTab == SX) AddEditInfUzup(false);
            else if (SF.SelectedTab == tabJednSkons) AddEdit8(false);
            else if (SF.SelectedTab == tabPozUszczeg) AddEdit0(false);
        }

        /// <summary>
        /// A part's amount changed by hand is stored at once.
        /// </summary>
        private void dgCzesc_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dg = (DataGridView)sender;
            // Rows not bound to a DataRowView are ignored.
            if (!(dg.Rows[e.RowIndex].DataBoundItem is DataRowView r)) return;
            // Both amounts of the edited row are written by its ID at once, outside SaveSW.
            SqlCommand cmd = new SqlCommand("UPDATE fksSprFinW SET KwotaA=@KwotaA, KwotaB=@KwotaB WHERE ID=@ID", CommonInfo.Conn);
            cmd.Parameters.AddWithValue("@KwotaA", r["KwotaA"]);
            cmd.Parameters.AddWithValue("@KwotaB", r["KwotaB"]);
            cmd.Parameters.AddWithValue("@ID", r["ID"]);
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// The accounts of the balance sheet's current position, from its construction.
        /// </summary>
        private void Konta1()
        {
            if (!(bsCzesci[1].Current is DataRowView r)) return;
            // Only the balance sheet (part 1) is looked up, by the current row's Lp in the unit's
            // construction for the year; Dotyczy 1 shows as BO, anything else as the period end.
            DataTable konta = CommonInfo.OpenSQLDataTable(string.Format(
                @"SELECT k.Znak, k.Typ, k.Konto, Dot=CASE WHEN k.Dotyczy=1 THEN 'BO' ELSE 'Koniec okresu' END FROM fkrZest_k k
                INNER JOIN fkrZest z ON z.UID = k.UID_fkrZest
                WHERE (z.Zestawienie=1) AND (z.JK={0}) AND (z.RokObr='{1}') AND (z.Lp={2}) ORDER BY k.Konto", _JK, (_RokObr ?? "").Replace("'", "''"), r["Lp"]), false, null);
            DataView dv = konta.DefaultView;
            using (F_PreviewTable frm = new F_PreviewTable(ref dv))
            {
                frm.Text = "Konta pozycji: " + r["Lp"] + " - " + r["Nazwa"];
                frm.ShowDialog(this);
            }
        }

        private void AddEdit0(bool addNew)
        {
            if (tylkoOdczyt || drvW == null) return;
            if (addNew)
            {
                DataRowView r = (DataRowView)bsU.AddNew();
                bsU.Position = bsU.IndexOf(r);
                // A new user item gets Typ 2 and P 0 here and the statement ID from the column
                // default; it reaches the database only with SaveSW.
                r["Typ"] = 2;
                r["P"] = 0;
                bsU.EndEdit();
            }
            dgU.Focus();
            if (dgU.CurrentRow != null)
            {
                // Name lookup ignores case, so a lower-case column name from the server still
                // matches.
                dgU.CurrentCell = dgU.CurrentRow.Cells[Kolumna(dgU, "NazwaPozycji")];
                dgU.BeginEdit(true);
            }
        }

        /// <summary>The index of the grid's column of that name, in any case (the server gives SELECT * names in lower case).</summary>
        private static int Kolumna(DataGridView dg, string nazwa)
        {
            foreach (DataGridViewColumn c in dg.Columns)
            {
                if (string.Equals(c.Name, nazwa, StringComparison.OrdinalIgnoreCase)) return c.Index;
            }
            // With no match the first column is used.
            return 0;
        }

        private void Delete0()
        {
            if (tylkoOdczyt || bsU.Current == null) return;
            if (!sellaVex.MsgBox.YesNo("Czy na pewno chcesz usunąć aktualną pozycje ?", "Uwaga")) return;
            // RemoveCurrent only marks the row deleted; SaveSW then sends its DELETE at once.
            bsU.RemoveCurrent();
            SaveSW();
        }

        private void AddEdit8(bool addNew)
        {
            if (tylkoOdczyt || drvW == null) return;
            if (addNew)
            {
                // The new entity gets the statement's ID from the column default and becomes
                // current before editing starts.
                bsS7.Position = bsS7.IndexOf(bsS7.AddNew());
                bsS7.EndEdit();
            }
            dgS7.Focus();
            if (dgS7.CurrentRow != null)
            {
                dgS7.CurrentCell = dgS7.CurrentRow.Cells[Kolumna(dgS7, "NazwaSiedziba")];
                dgS7.BeginEdit(true);
            }
        }

        private void Delete8()
        {
            if (tylkoOdczyt || bsS7.Current == null) return;
            if (!sellaVex.MsgBox.YesNo("Czy na pewno chcesz usunąć jednostkę ?", "Uwaga")) return;
            // Through daS7's DeleteCommand this also deletes the entity's user items.
            bsS7.RemoveCurrent();
            SaveSW();
        }

        /// <summary>
        /// Adds a file to the additional information (in a consolidated statement, of the current entity), or
        /// edits the current file's description.
        /// </summary>
        private void AddEditInfUzup(bool addNew)
        {
            if (tylkoOdczyt) return;
            if (!addNew)
            {
                // Editing only opens the first cell of the current row; the list itself holds the
                // change.
                if (dgInfUzup.CurrentRow == null) return;
                dgInfUzup.CurrentCell = dgInfUzup.CurrentRow.Cells[0];
                dgInfUzup.BeginEdit(true);
                return;
            }
            using (OpenFileDialog dlg = new OpenFileDialog { Title = "Dodatkowe informacje i objaśnienia", Filter = "Wszystkie pliki|*.*" })
            {
                if (dlg.ShowDialog() != DialogResult.OK) return;
                // The path is split: C:\dane\nota.pdf gives description nota, path C:\dane and
                // name nota.pdf; the file goes into listaDodInf, not into the database here.
                listaDodInf.Pliki.Add(new DodInfPlik
                {
                    FileDescr = Path.GetFileNameWithoutExtension(dlg.FileName),
                    FilePath = Path.GetDirectoryName(dlg.FileName),
                    FileName = Path.GetFileName(dlg.FileName),
                    JK = bsS7.Current is DataRowView s ? (int?)(int)s["ID"] : null
                });
            }
        }

        private void DeleteItInfUzup()
        {
            if (tylkoOdczyt || bsInf.Current == null) return;
            // The file is removed only from the list behind bsInf.
            bsInf.RemoveCurrent();
        }

        private void btnAddInfUzup_Click(object sender, EventArgs e) => AddEditInfUzup(true);
        private void btnEditInfUzup_Click(object sender, EventArgs e) => AddEditInfUzup(false);
        private void btnDeleteInfUzup_Click(object sender, EventArgs e) => DeleteItInfUzup();
        private void btnAdd8_Click(object sender, EventArgs e) => AddEdit8(true);
        private void btnEdit8_Click(object sender, EventArgs e) => AddEdit8(false);
        private void btnDelete8_Click(object sender, EventArgs e) => Delete8();
        private void btnAdd0_Click(object sender, EventArgs e) => AddEdit0(true);
        private void btnDelete0_Click(object sender, EventArgs e) => Delete0();
        private void btnSave_Click(object sender, EventArgs e) => SaveXML(false);
        private void btnPrint_Click(object sender, EventArgs e) => PrintIt();
        private void btnRefresh_Click(object sender, EventArgs e) => RefreshIt();
        private void btnClose_Click(object sender, EventArgs e) => Close();

        private void RefreshIt()
        {
            // Reloading replaces any edits not yet saved.
            OpenSJ();
            OpenSW();
            Sprawozdania();
        }

        /// <summary>
        /// Prints the statement: its XML goes to the statement's report.
        /// </summary>
        private void PrintIt()
        {
            // The XML is built from what is already stored; the statement is not saved first.
            string xml = BudujXML(true);
            if (xml == null) return;
            FRPrintingForm.F_PrintFR frm = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
            // An open print form is closed first, so one print form is open at a time.
            if (frm != null) frm.Close();
            frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.SprFin);
            frm.CurrXMLstring = xml;
            frm.CurrJK = _JK;
            frm.CurrRokObr = _RokObr;
            frm.CurrOkrSpr = _OkrSpr;
            frm.ReportFileName = "SprFin";
            frm.ReportFriendlyName = "Sprawozdanie finansowe";
            // The print form opens as a child of the same MDI parent and is not modal.
            frm.MdiParent = MdiParent;
            frm.Show();
        }

        /// <summary>
        /// Writes the statement's XML to a file the user chooses.
        /// </summary>
        private void SaveXML(bool printOnly)
        {
            // The statement is saved first so the XML uses the stored items and entities.
            SaveSW();
            string xml = BudujXML(printOnly);
            if (xml == null) return;
            using (SaveFileDialog dlg = new SaveFileDialog { Title = "Zapisz sprawozdanie finansowe jako..", DefaultExt = ".xml", Filter = "Pliki XML|*.xml",
                FileName = string.Format("SprFin_{0}_{1}.xml", _JK, _OkrSpr) })
            {
                if (dlg.ShowDialog() != DialogResult.OK) return;
                // UTF-8 without a byte order mark; cancelling the dialog writes nothing and shows
                // no message.
                File.WriteAllText(dlg.FileName, xml, new UTF8Encoding(false));
            }
            MessageBox.Show("Zapisano", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The statement's XML in the schema of its period (1-2 before 2024, 1-3 in 2024, 2-0 from 2025): an issuer's
        /// statement with its ESPI reports, a consolidated one when it has entities, else the other-entity statement;
        /// the header, the introduction and the additional information with the income-tax items.
        /// </summary>
        private string BudujXML(bool printOnly)
        {
            if (drvW == null) return null;
            DateTime od = (DateTime)dtpDataOd.Value;
            DateTime doDnia = (DateTime)dtpDataDo.Value;
            DateTime dataSp = (DateTime)dtpDataSp.Value;
            // Only the period start chooses the schema: od 2023-07-01 gives 1-2, 2024-03-01 gives
            // 1-3, 2025-01-01 gives 2-0.
            _wersjaSpr = od < new DateTime(2024, 1, 1) ? DefTypSprFin.WersjaSpr.v1_2 : od < new DateTime(2025, 1, 1) ? DefTypSprFin.WersjaSpr.v1_3 : DefTypSprFin.WersjaSpr.v2_0;
            string wersja = _wersjaSpr == DefTypSprFin.WersjaSpr.v1_2 ? "1-2" : _wersjaSpr == DefTypSprFin.WersjaSpr.v1_3 ? "1-3" : "2-0";

            XMLSprFin.NaglowekSprawozdania naglowek = new XMLSprFin.NaglowekSprawozdania
            {
                OkresOd = od,
                OkresDo = doDnia,
                DataSporzadzenia = dataSp,
                KodSprawozdania = new XMLSprFinSk.KodSprawozdania { kodSystemowy = "SprFinJednostkaInnaWZlotych", wersjaSchemy = wersja, Value = "SprawozdanieFinansoweJednostkaInnaWZlotych" }
            };
            XMLSprFinWspolne.JednostkaInnaWprowadzenieDoSprawozdaniaFinansowego wprowadzenie = new XMLSprFinWspolne.JednostkaInnaWprowadzenieDoSprawozdaniaFinansowego
            {
                P_1 = new XMLSprFinWspolne.JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1
                {
                    P_1A = new XMLSprFinWspolne.JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1P_1A { NazwaFirmy = bsJ.Current is DataRowView j ? j["NazwaFirmy"] as string : null },
                    P_1C = string.IsNullOrWhiteSpace(drvW["PKD"] as string) ? null : new[] { ((string)drvW["PKD"]).Trim() }
                }
            };

            // The issuer branch comes first, so an issuer's statement is built even when it has
            // entities.
            if (chEmitent.Checked)
            {
                jednostkaEmitent = new XMLSprFinEmitent.JednostkaEmitent { Naglowek = naglowek };
                ZapiszInformacjeiObjasnienia7(printOnly);
                return Serializuj(jednostkaEmitent);
            }
            // Entities are reloaded from the database; having any makes the statement
            // consolidated.
            PodatkiSk(-1);
            if (bsS7.Count > 0)
            {
                if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                {
                    skonsolidowanaJednostkaInna = new XMLSprFinSk.SkonsolidowanaJednostkaInna
                    {
                        Naglowek = new XMLSprFinSk.SkonsolidowanyNaglowek { OkresOd = od, OkresDo = doDnia, DataSporzadzenia = dataSp, KodSprawozdania = naglowek.KodSprawozdania }
                    };
                }
                else
                {
                    // Schemas 1-3 and 2-0 both use the 1-3 consolidated classes.
                    skonsolidowanaJednostkaInna = new XMLSprFinSk.SkonsolidowanaJednostkaInna_1_3
                    {
                        Naglowek = new XMLSprFinSk.SkonsolidowanyNaglowek_1_3 { OkresOd = od, OkresDo = doDnia, DataSporzadzenia = dataSp, KodSprawozdania = naglowek.KodSprawozdania }
                    };
                }
                ZapiszInformacjeiObjasnienia5(printOnly);
                // The cast is chosen by the runtime type set just above.
                return skonsolidowanaJednostkaInna is XMLSprFinSk.SkonsolidowanaJednostkaInna s12 ? Serializuj(s12) : Serializuj((XMLSprFinSk.SkonsolidowanaJednostkaInna_1_3)skonsolidowanaJednostkaInna);
            }
            // Without entities the version picks the other-entity class and its
            // additional-information builder.
            switch (_wersjaSpr)
            {
                case DefTypSprFin.WersjaSpr.v1_2:
                    jednostkaInna = new XMLSprFin.JednostkaInna { Naglowek = naglowek, WprowadzenieDoSprawozdaniaFinansowego = wprowadzenie };
                    ZapiszInformacjeiObjasnienia(printOnly);
                    return Serializuj((XMLSprFin.JednostkaInna)jednostkaInna);
                case DefTypSprFin.WersjaSpr.v1_3:
                    jednostkaInna = new XMLSprFin_1_3.JednostkaInna { Naglowek = naglowek, WprowadzenieDoSprawozdaniaFinansowego = wprowadzenie };
                    ZapiszInformacjeiObjasnienia(printOnly);
                    return Serializuj((XMLSprFin_1_3.JednostkaInna)jednostkaInna);
                default:
                    jednostkaInna = new XMLSprFinJIN.TJednostkaInna { Naglowek = naglowek, WprowadzenieDoSprawozdaniaFinansowego = wprowadzenie };
                    ZapiszInformacjeiObjasnieniaInna_V20(printOnly);
                    return Serializuj((XMLSprFinJIN.TJednostkaInna)jednostkaInna);
            }
        }

        private static string Serializuj<T>(T sprawozdanie)
        {
            lanroVio.XmlSerializer<T> xmlSerializer = new lanroVio.XmlSerializer<T>();
            using (MemoryStream ms = new MemoryStream())
            {
                // The writer is disposed before the stream is read, so all output is flushed;
                // UTF-8 without BOM is then decoded back to a string.
                using (XmlWriter w = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = true }))
                {
                    xmlSerializer.Serialize(w, sprawozdanie);
                }
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }
    }
}
