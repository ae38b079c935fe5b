/*
 * Saves the client record being edited on this form, along with any legal-data change history and
 * VAT status. SaveData first checks rights and runs validation. For an existing client whose name,
 * address or tax number changed, it shows a confirmation tab and pumps messages until
 * zapiszZmianeDanych is set. It then records the old data in tblKlienciZmiany (value 1) or
 * restores the original values (value 2). Finally it writes the row through the binding source and
 * data adapter, resolves the saved ID, stores the VAT status, and either closes the form with OK
 * or reloads the data.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Windows.Forms;
using gnCommonControls;
using lanroVio;
using Microsoft.Data.SqlClient;

namespace TorsaTec
{
    public partial class F_Klienci_Add : Form
    {
        [SuppressMessage("Safety", "EXECSQL001:Validate SQL statements", Justification = "<Pending>")]
        private void SaveData(bool withClose = true)
        {
            // When this rights check returns true, nothing is validated or saved.
            if (CommonInfo.LoginHasAppsRights("O", true, false))
            {
                return;
            }

            // ValidateChildren runs each control's validation; if it fails, the else branch below
            // lists the errors. If the form-level Validate fails instead, the method ends
            // silently.
            if (ValidateChildren())
            {
                if (Validate())
                {
                    try
                    {
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;

                        // 0 means no decision yet. The legal-data branch below waits until this
                        // becomes nonzero. If no legal field changed, it stays 0, so neither
                        // history branch runs and the row is saved normally.
                        zapiszZmianeDanych = 0;
                        // Only an existing client (_ID > 0) has an Original row version to compare
                        // with the Proposed one. Nulls are read as empty strings and case is
                        // ignored, so "Kowalski" edited to "KOWALSKI", or null changed to "", does
                        // not count as a change.
                        DataRow dr = drv.Row;

                        //jezeli jest to poprawa, i zmieniają sie dane prawne, to trzeba zapisac zmiany
                        if (_ID > 0 && (!(dr["Nazwa_Firmy", DataRowVersion.Original] as string ?? string.Empty).Equals(dr["Nazwa_Firmy", DataRowVersion.Proposed] as string ?? string.Empty, StringComparison.CurrentCultureIgnoreCase)
                            || !(dr["Miasto", DataRowVersion.Original] as string ?? string.Empty).Equals(dr["Miasto", DataRowVersion.Proposed] as string ?? string.Empty, StringComparison.CurrentCultureIgnoreCase)
                            || !(dr["Kod_Pocztowy", DataRowVersion.Original] as string ?? string.Empty).Equals(dr["Kod_Pocztowy", DataRowVersion.Proposed] as string ?? string.Empty, StringComparison.CurrentCultureIgnoreCase)
                            || !(dr["Ulica", DataRowVersion.Original] as string ?? string.Empty).Equals(dr["Ulica", DataRowVersion.Proposed] as string ?? string.Empty, StringComparison.CurrentCultureIgnoreCase)
                            || !(dr["NIP", DataRowVersion.Original] as string ?? string.Empty).Equals(dr["NIP", DataRowVersion.Proposed] as string ?? string.Empty, StringComparison.CurrentCultureIgnoreCase)
                            || !(dr["NIP_BEZ", DataRowVersion.Original] as string ?? string.Empty).Equals(dr["NIP_BEZ", DataRowVersion.Proposed] as string ?? string.Empty, StringComparison.CurrentCultureIgnoreCase)
                            ))
                        {
                            // The pz boxes hold the old values written to history. The old NIP_BEZ
                            // value travels in tbpzNIP.Tag because it has no box of its own.
                            tbpzNazwa_Firmy.Text = dr["Nazwa_Firmy", DataRowVersion.Original] as string ?? string.Empty;
                            tbpzUlica.Text = dr["Ulica", DataRowVersion.Original] as string ?? string.Empty;
                            tbpzKod_Pocztowy.Text = dr["Kod_Pocztowy", DataRowVersion.Original] as string ?? string.Empty;
                            tbpzMiasto.Text = dr["Miasto", DataRowVersion.Original] as string ?? string.Empty;
                            tbpzNIP.Text = dr["NIP", DataRowVersion.Original] as string ?? string.Empty;
                            tbpzNIP.Tag = dr["NIP_BEZ", DataRowVersion.Original] as string ?? string.Empty;

                            tbndNazwa_Firmy.Text = dr["Nazwa_Firmy", DataRowVersion.Proposed] as string ?? string.Empty;
                            tbndUlica.Text = dr["Ulica", DataRowVersion.Proposed] as string ?? string.Empty;
                            tbndKod_Pocztowy.Text = dr["Kod_Pocztowy", DataRowVersion.Proposed] as string ?? string.Empty;
                            tbndMiasto.Text = dr["Miasto", DataRowVersion.Proposed] as string ?? string.Empty;
                            tbndNIP.Text = dr["NIP", DataRowVersion.Proposed] as string ?? string.Empty;


                            // The confirmation page is added and selected before the data tabs are
                            // removed, so the tab control always has a page. The buttons are
                            // disabled so no second save can start while the decision is pending.
                            tabCtrl.SuspendLayout();
                            tabCtrl.TabPages.Add(tabPg_ZmianaDanych);
                            tabCtrl.SelectedTab = tabPg_ZmianaDanych;
                            tabCtrl.TabPages.Remove(tabDanePodst);
                            tabCtrl.TabPages.Remove(tabKontakt);
                            tabCtrl.TabPages.Remove(tabPlatnosc);
                            tabCtrl.TabPages.Remove(tabHandlowe);
                            tabCtrl.TabPages.Remove(tabPg_Historia);
                            tabCtrl.ResumeLayout();

                            panButtons.Enabled = false;

                            // Window messages keep being processed here, so the form stays
                            // responsive. The method returns only after zapiszZmianeDanych changes
                            // from 0.
                            while (zapiszZmianeDanych == 0)
                            {
                                Application.DoEvents();
                            }

                            tabCtrl.SuspendLayout();
                            // The data tabs are re-added in this fixed order, which sets their
                            // order after the change. Keep it in step with any change to the tab
                            // layout.
                            tabCtrl.TabPages.Add(tabDanePodst);
                            tabCtrl.TabPages.Add(tabKontakt);
                            tabCtrl.TabPages.Add(tabPlatnosc);
                            tabCtrl.TabPages.Add(tabHandlowe);
                            tabCtrl.TabPages.Add(tabPg_Historia);

                            tabCtrl.TabPages.Remove(tabPg_ZmianaDanych);
                            tabCtrl.ResumeLayout();

                            panButtons.Enabled = true;
                        }

                        // Reverting puts the Original values back into the edited row. The rest of
                        // the save then runs with the old legal data, and the VAT status update is
                        // skipped.
                        if (zapiszZmianeDanych == 2) //ANULOWANIE ZMIAM
                        {
                            drv["Nazwa_Firmy"] = dr["Nazwa_Firmy", DataRowVersion.Original];
                            drv["Miasto"] = dr["Miasto", DataRowVersion.Original];
                            drv["Kod_Pocztowy"] = dr["Kod_Pocztowy", DataRowVersion.Original];
                            drv["Ulica"] = dr["Ulica", DataRowVersion.Original];
                            drv["NIP"] = dr["NIP", DataRowVersion.Original];
                            drv["NIP_BEZ"] = dr["NIP_BEZ", DataRowVersion.Original];
                        }

                        if (zapiszZmianeDanych == 1) //TUTAJ ZAPISUJEMY ZAPISANIE ZMIANY DANYCH PRAWNYCH KONTRAHENTA
                        {
                            // This is an upsert keyed on client and DataDo, so there is one
                            // history row per client per end date. Confirming a change again with
                            // the same change date overwrites the earlier history row instead of
                            // adding another.
                            string sql = @"IF (EXISTS(SELECT * FROM tblKlienciZmiany WHERE IDOdbiorcy=@IDOdbiorcy AND DataDo=@DataDo))
                                                   UPDATE tblKlienciZmiany SET Nazwa_Firmy=@Nazwa_Firmy, Ulica=@Ulica, Miasto=@Miasto, Kod_Pocztowy=@Kod_Pocztowy, NIP=@NIP,
                                                            NIP_BEZ=@NIP_BEZ, AKtualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik  WHERE IDODbiorcy=@IDOdbiorcy AND DataDo=@DataDo
                                                   ELSE
                                                   INSERT INTO tblKlienciZmiany (IDODbiorcy, Nazwa_Firmy, Ulica, Miasto, Kod_Pocztowy, NIP, NIP_BEZ, DataDo, Aktualizacja, Uzytkownik)
                                                   VALUES (@IDODbiorcy, @Nazwa_Firmy, @Ulica, @Miasto, @Kod_Pocztowy, @NIP, @NIP_BEZ, @DataDo, @Aktualizacja, @Uzytkownik)";

                            try
                            {
                                using (SqlCommand cmd = new SqlCommand())
                                {
                                    cmd.Connection = CommonInfo.Conn;
                                    cmd.CommandType = CommandType.Text;
                                    cmd.CommandText = sql;
                                    cmd.Parameters.AddWithValue("IDOdbiorcy", Convert.ToInt32(drv["IDOdbiorcy"]));
                                    cmd.Parameters.AddWithValue("Nazwa_Firmy", tbpzNazwa_Firmy.Text);
                                    cmd.Parameters.AddWithValue("Ulica", tbpzUlica.Text);
                                    cmd.Parameters.AddWithValue("Miasto", tbpzMiasto.Text);
                                    cmd.Parameters.AddWithValue("Kod_Pocztowy", tbpzKod_Pocztowy.Text);
                                    cmd.Parameters.AddWithValue("NIP", tbpzNIP.Text);
                                    cmd.Parameters.AddWithValue("NIP_BEZ", Convert.ToString(tbpzNIP.Tag));
                                    // The stored old data is valid until the day before the chosen
                                    // change date. For example, a change effective on day 10
                                    // stores DataDo as day 9.
                                    cmd.Parameters.AddWithValue("DataDo", ((DateTime)dtpDataZmianyDanych.Value).AddDays(-1));
                                    cmd.Parameters.AddWithValue("Aktualizacja", DateTime.Now);
                                    cmd.Parameters.AddWithValue("Uzytkownik", CommonInfo.LoginName);
                                    cmd.ExecuteNonQuery();
                                }
                            }
                            catch (SqlException ex)
                            {
                                // A failed history write stops the save before EndEdit and the
                                // adapter update, so the client row is not written.
                                CommonInfo.SQLErrorHandlerMsg((ex));
                                return;
                            }
                        }

                        // EndEdit commits the bound edit into the row, and Update then sends the
                        // table's pending changes to the database.
                        tblKlienciBS.EndEdit();
                        tblKlienciDA.Update(tblKlienci);

                        // A newly inserted row may not carry its database ID yet. In that case the
                        // ID is read back by the row's UID, with single quotes doubled inside the
                        // literal.
                        _ID = Convert.ToInt32(drv["IDOdbiorcy"]);
                        if (_ID < 1)
                        {
                            _ID = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(
                                $"SELECT IDOdbiorcy FROM tblKlienci WHERE UID='{Convert.ToString(drv["UID"]).Replace("'", "''")}'"));
                        }

                        // The VAT status is stored only when neither value is 255 and the user did
                        // not revert the legal data.
                        if (VATtypStatusu != 255 && VATstan != 255 && zapiszZmianeDanych != 2)
                        {
                            ZapiszStatusVAT(VATtypStatusu, VATstan, VATValidationDate, VATRefID);
                        }

                        // withClose = false keeps the form open and reloads it through OpenData,
                        // so it shows the saved state.
                        if (withClose)
                        {
                            DialogResult = DialogResult.OK;
                            Close();
                        }
                        else
                        {
                            OpenData();
                        }
                    }
                    catch (SqlException ex)
                    {
                        CommonInfo.SQLErrorHandlerMsg((ex));
                    }
                }
            }
            else
            {
                // skipGlobalValidationMsg suppresses the summary dialog. ProcessControls4Errors
                // collects the error texts from errorProv for the form's controls into the
                // builder.
                if (!skipGlobalValidationMsg)
                {
                    StringBuilder errors = new StringBuilder();
                    CommonInfo.ProcessControls4Errors(errorProv, this, ref errors);
                    _ = MessageBox.Show($"Nie wszystkie pola zostały prawidłowo wypełnione:\n{errors?.ToString()}", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
    }
}
