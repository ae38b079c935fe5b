/*
 * Builds a posting package from the rows marked in one of two grids, and reloads the data those
 * grids show. SaveData checks the form fields and saves the chosen accounts, document type,
 * register and VAT group as settings. It copies each row's mark into a session temp table and runs
 * a stored procedure through OpenPaczkaData; that procedure returns a status row. On success it
 * reloads the matching grid through OpenData1 or OpenData2, which keep the current row's UID in
 * _UID and call LoadData1 or LoadData2. It then looks for documents in the new package whose gross
 * amount differs from their detail lines, and if any are found it opens a report form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace SYRORIX
{
    public partial class F_PrzetVAT : Form
    {
        private void SaveData()
        {
            // Clears the status label and pumps messages so the label repaints before the
            // permission and field checks run.
            lblCzekaj.Text = "";
            Application.DoEvents();

            // A true result from this call ends the save before any validation; what the two flags
            // mean is decided inside LoginHasAppsRights.
            if (CommonInfo.LoginHasAppsRights("A", true, false))
            {
                return;
            }

            // When _Blokada is set the save stops without showing any message.
            if (_Blokada)
            { return; }

            // Each field check warns, moves focus to the field and returns, so only the first
            // missing field in this order is reported.
            if (tbKontoWn.Text.Length == 0)
            {
                MessageBox.Show("Podaj konto Wn  ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbKontoWn.Focus();
                return;
            }

            if (tbKontoMa.Text.Length == 0)
            {
                MessageBox.Show("Podaj konto Ma  ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbKontoMa.Focus();
                return;
            }

            if (cbTypD.Text.Length == 0)
            {
                MessageBox.Show("Podaj typ dowodów ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbTypD.Focus();
                return;
            }

            // The bounds are inclusive, so a posting date equal to _DataOd or to _DataDo passes.
            if ( (DateTime) dtpDataKs.Value < _DataOd || (DateTime)dtpDataKs.Value > _DataDo )
            {
                MessageBox.Show("Data ksiegowania musi być z okresu sprawozdawczego: " + _OkrSpr + " ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dtpDataKs.Focus();
                return;
            }

            if (cbRejestr.Text.Length == 0)
            {
                MessageBox.Show("Podaj numer rejestru VAT ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbRejestr.Focus();
                return;
            }

            DataTable dtX = new DataTable();
            // Stays Guid.Empty unless the procedure reports success, and that value decides
            // whether the mismatch check below runs.
            Guid GUID_Paczki = Guid.Empty;

            this.lblCzekaj.Text = "Prosze czekać !!!";
            Application.DoEvents();

            // A wskTyp of 1 works on the first grid (dt1, #lPrz150, cbKolejnosc1, lblPaczka1, tab
            // Tkm); any other value works on the second grid.
            if (wskTyp == 1)
            {
                // The setting keys take the suffix "1" when _Typ is "Z" and "1_N" otherwise, so
                // each grid and type pair keeps its own saved defaults.
                if (_Typ == "Z")
                {
                    frmSettings.SetSettingValue("KontoWn1", tbKontoWn.Text.Trim());
                    frmSettings.SetSettingValue("KontoMa1", tbKontoMa.Text.Trim());
                    frmSettings.SetSettingValue("TypD1", (string)cbTypD.SelectedValue);
                    frmSettings.SetSettingValue("NRej1", Convert.ToString(cbRejestr.SelectedValue));
                    // With no VAT group chosen, an empty string is stored instead of reading
                    // SelectedValue.
                    if (cbGrupaVAT.Text.Length > 0)
                    {
                        frmSettings.SetSettingValue("GVat1", (string)cbGrupaVAT.SelectedValue);
                    }
                    else
                    {
                        frmSettings.SetSettingValue("GVat1", "");
                    }
                }
                else
                {
                    frmSettings.SetSettingValue("KontoWn1_N", tbKontoWn.Text.Trim());
                    frmSettings.SetSettingValue("KontoMa1_N", tbKontoMa.Text.Trim());
                    frmSettings.SetSettingValue("TypD1_N", (string)cbTypD.SelectedValue);
                    frmSettings.SetSettingValue("NRej1_N", Convert.ToString(cbRejestr.SelectedValue));
                    if (cbGrupaVAT.Text.Length > 0)
                    {
                        frmSettings.SetSettingValue("GVat1_N", (string)cbGrupaVAT.SelectedValue);
                    }
                    else
                    {
                        frmSettings.SetSettingValue("GVat1_N", "");
                    }
                }



                // Writes each grid row's tak flag to the temp table row with the same UID, one
                // UPDATE per row. "V" is kept and any other value becomes a single space, so "v"
                // is written as " ". The #-table is session-scoped in SQL Server, so it must
                // already exist on CommonInfo.Conn.
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE #lPrz150 SET tak='{0}' WHERE UID='{1}'",
                        (string)dt1.Rows[i]["tak"] == "V" ? "V" : " ", (Guid)dt1.Rows[i]["UID"]));
                }

                // The ordering passed to the procedure is the index selected in cbKolejnosc1.
                dtX = OpenPaczkaData("fk_ZobPrz150p", cbKolejnosc1.SelectedIndex);


                // Only the first returned row is read. Bl 1 means there is nothing to package, and
                // Bl 2 means a document number is wrong, named by NrN. Any other Bl value counts
                // as success. An empty result changes nothing and leaves the wait text showing.
                if (dtX.Rows.Count > 0)
                {
                    if (Convert.ToByte(dtX.Rows[0]["Bl"]) == 1)
                    {
                        this.lblCzekaj.Text = "Brak danych do utworzenia paczki !!!";
                        Application.DoEvents();
                    }
                    else if (Convert.ToByte(dtX.Rows[0]["Bl"]) == 2)
                    {
                        this.lblCzekaj.Text = "Błędna numeracja dowodów -> dowód: " + Convert.ToString(dtX.Rows[0]["NrN"]) + " !!!";
                        Application.DoEvents();
                    }
                    else
                    {
                        GUID_Paczki = (Guid)dtX.Rows[0]["UIDp"];
                        this.lblPaczka1.Text = "paczka dekretów: " + Convert.ToString(dtX.Rows[0]["NrPaczki"]);

                        // Reloads the grid with type 0, then switches to Tkm and removes the
                        // package tab, so a second package can't be started from this form.
                        this.OpenData1(0);
                        Tc1.SelectedTab = Tkm;
                        Tc1.TabPages.Remove(tPaczka);

                    }

                }
            }
            else
            {
                // Mirrors the first branch with the "2" and "2_N" setting keys.
                if (_Typ == "Z")
                {
                    frmSettings.SetSettingValue("KontoWn2", tbKontoWn.Text.Trim());
                    frmSettings.SetSettingValue("KontoMa2", tbKontoMa.Text.Trim());
                    frmSettings.SetSettingValue("TypD2", (string)cbTypD.SelectedValue);
                    frmSettings.SetSettingValue("NRej2", Convert.ToString(cbRejestr.SelectedValue));
                    if (cbGrupaVAT.Text.Length > 0)
                    {
                        frmSettings.SetSettingValue("GVat2", (string)cbGrupaVAT.SelectedValue);
                    }
                    else
                    {
                        frmSettings.SetSettingValue("GVat2", "");
                    }
                }
                else
                {
                    frmSettings.SetSettingValue("KontoWn2_N", tbKontoWn.Text.Trim());
                    frmSettings.SetSettingValue("KontoMa2_N", tbKontoMa.Text.Trim());
                    frmSettings.SetSettingValue("TypD2_N", (string)cbTypD.SelectedValue);
                    frmSettings.SetSettingValue("NRej2_N", Convert.ToString(cbRejestr.SelectedValue));
                    if (cbGrupaVAT.Text.Length > 0)
                    {
                        frmSettings.SetSettingValue("GVat2_N", (string)cbGrupaVAT.SelectedValue);
                    }
                    else
                    {
                        frmSettings.SetSettingValue("GVat2_N", "");
                    }
                }


                // Same mark copy as above, for dt2 into #lPrz150z.
                for (int i = 0; i < dt2.Rows.Count; i++)
                {
                    CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE #lPrz150z SET tak='{0}' WHERE UID='{1}'",
                        (string)dt2.Rows[i]["tak"] == "V" ? "V" : " ", (Guid)dt2.Rows[i]["UID"]));
                }

                // The ordering passed to the procedure comes from cbKolejnosc2.
                dtX = OpenPaczkaData("fk_ZobPrz150zp", cbKolejnosc2.SelectedIndex);


                if (dtX.Rows.Count > 0)
                {
                    if (Convert.ToByte(dtX.Rows[0]["Bl"]) == 1)
                    {
                        this.lblCzekaj.Text = "Brak danych do utworzenia paczki !!!";
                        Application.DoEvents();
                    }
                    else if (Convert.ToByte(dtX.Rows[0]["Bl"]) == 2)
                    {
                        this.lblCzekaj.Text = "Błędna numeracja dowodów -> dowód: " + Convert.ToString(dtX.Rows[0]["NrN"]) + " !!!";
                        Application.DoEvents();
                    }
                    else
                    {
                        GUID_Paczki = (Guid)dtX.Rows[0]["UIDp"];
                        this.lblPaczka2.Text = "paczka dekretów: " + Convert.ToString(dtX.Rows[0]["NrPaczki"]);
                        Application.DoEvents();

                        // Unlike the first branch, this branch clears the wait label after the
                        // reload.
                        this.OpenData2(0);
                        this.lblCzekaj.Text = "";
                        Application.DoEvents();

                        Tc1.SelectedTab = Tkp;
                        Tc1.TabPages.Remove(tPaczka);

                    }

                }
            }


            // Runs only after a successful package. The query lists the package's documents whose
            // register amount Kwota differs from the sum of detail Kwota plus KwotaVat, with NULL
            // counted as 0. For example, a register of 123.00 with details 100.00 + 23.00 is
            // skipped, while 100.00 + 22.00 is listed. The inner join to fktRejestrSzcz leaves out
            // registers that have no detail rows.
            if (GUID_Paczki != Guid.Empty)
            {
                dtX = new DataTable();
                dtX = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT p.NrPaczki,p.OkrSpr,d.NrDow,Brutto=r.Kwota,BruttoSzcz=SUM(IsNull(rs.Kwota,0)+IsNull(rs.KwotaVat,0))
                            FROM fktPaczki p
                            INNER JOIN fktDowodyKs d ON p.UID = d.UID_fktPaczki
                            INNER JOIN fktRejestr r ON d.UID_fktRejestr=r.UID
                            INNER JOIN fktRejestrSzcz rs ON r.UID=rs.UID_fktRejestr
                            WHERE (p.UID = '{0}') 
                            GROUP BY p.NrPaczki,p.OkrSpr,d.NrEwid,d.NrDow,r.Kwota
                            HAVING r.Kwota<>SUM(IsNull(rs.Kwota,0)+IsNull(rs.KwotaVat,0))
                            ORDER BY d.NrEwid ", GUID_Paczki));

                // If any mismatches are found, an already open print form is closed first, so only
                // one report window for the package stays open.
                if (dtX.Rows.Count > 0)
                {

                    FRPrintingForm.F_PrintFR f = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();

                    if (f != null)
                    {
                        f.Close();
                    }

                    f = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_RNPaczka);
                    if (_Typ == "Z")
                    {
                        // The nested assignment appends the suffix to the title once; the suffix
                        // depends on _Typ.
                        f.Text = f.Text += "    Zobowiązania przeterminowane - VAT ";
                    }
                    else
                    {
                        f.Text = f.Text += "    Należności przeterminowane - VAT ";
                    }
                    // The report gets the package UID, not the mismatch table, so it selects its
                    // own data for the package.
                    f.CurrGUID = GUID_Paczki;
                    f.ReportFriendlyName = "ZobPrzetVAT";
                    f.MdiParent = this.MdiParent;
                    f.Show();

                }
                dtX.Clear();
            }

        }

        private DataTable OpenPaczkaData(string procName, int kolejnosc)
        {
            DataTable dt = new DataTable();
            using (SqlCommand cmd = new SqlCommand("EXEC " + procName + " @JK,@RokObr,@OkrSpr,@KontoWn,@KontoMa,@TypD,@DataKs,@DataDow,@DataOper,@NrRej,@Kolejnosc,@GrupaVAT", CommonInfo.Conn))
            {
                cmd.Parameters.AddWithValue("@JK", _JK);
                cmd.Parameters.AddWithValue("@RokObr", _RokObr ?? string.Empty);
                cmd.Parameters.AddWithValue("@OkrSpr", Convert.ToString(_OkrSpr) ?? string.Empty);
                cmd.Parameters.AddWithValue("@KontoWn", tbKontoWn.Text.Trim());
                cmd.Parameters.AddWithValue("@KontoMa", tbKontoMa.Text.Trim());
                cmd.Parameters.AddWithValue("@TypD", (string)cbTypD.SelectedValue ?? string.Empty);
                cmd.Parameters.AddWithValue("@DataKs", ((DateTime)dtpDataKs.Value).ToString("yyyyMMdd"));
                cmd.Parameters.AddWithValue("@DataDow", ((DateTime)dtpDataDow.Value).ToString("yyyyMMdd"));
                cmd.Parameters.AddWithValue("@DataOper", ((DateTime)dtpDataOper.Value).ToString("yyyyMMdd"));
                cmd.Parameters.AddWithValue("@NrRej", (int)cbRejestr.SelectedValue);
                cmd.Parameters.AddWithValue("@Kolejnosc", kolejnosc);
                // The inner ?? turns a null SelectedValue into an empty string when the box shows
                // text.
                cmd.Parameters.AddWithValue("@GrupaVAT", cbGrupaVAT.Text.Length > 0 ? (object)((string)cbGrupaVAT.SelectedValue ?? string.Empty) : DBNull.Value);

                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    da.Fill(dt);
                }
            }
            return dt;
        }

        /// <summary>
        /// Stores the current row's UID in _UID, or Guid.Empty when bs1 has no current row, then
        /// reloads the first grid with that value.
        /// </summary>
        public void OpenData1(byte typ)
        {
            this._UID = Guid.Empty;

            DataRowView current = (DataRowView)bs1.Current;
            if (current != null)
            {
                this._UID = (Guid)(current["UID"]);
            }

            this.LoadData1(typ, _UID);
        }

        /// <summary>
        /// Gives dt1 a fresh table and shows a progress window without a bar during the fetch.
        /// AddWithKey loads key information into dt1 as well. A SqlException is shown in a message
        /// box, and in that case bs1 keeps its earlier data source. The grid and navigator are
        /// rebound to bs1 whether or not the fetch succeeded.
        /// </summary>
        public void LoadData1(byte typ, Guid UID)
        {

            dt1 = new DataTable();

            F_ProgressForm f = new F_ProgressForm();
            f.StepMsg = "Pobieram dane";
            f.HideProgressBar = true;
            f.Show();
            Application.DoEvents();

            try
            {
                // The sixth procedure argument is the fixed value 1, and the account masks come
                // straight from tbMaskiKont1.
                SqlCommand dataCommand = new SqlCommand(@" EXEC fkn_NZPrz150 @JK,@RokObr,@Data,@Zatw,@Maski,1,@Kolejnosc,@TypW,@DniOd,@Typ", CommonInfo.Conn);
                dataCommand.Parameters.AddWithValue("@JK", _JK);
                dataCommand.Parameters.AddWithValue("@RokObr", _RokObr ?? string.Empty);
                dataCommand.Parameters.AddWithValue("@Data", _Data1.ToString("yyyyMMdd"));
                dataCommand.Parameters.AddWithValue("@Zatw", _Zatw1);
                dataCommand.Parameters.AddWithValue("@Maski", tbMaskiKont1.Text.Trim());
                dataCommand.Parameters.AddWithValue("@Kolejnosc", _Kolejnosc1);
                dataCommand.Parameters.AddWithValue("@TypW", typ);
                dataCommand.Parameters.AddWithValue("@DniOd", _DniOd1);
                dataCommand.Parameters.AddWithValue("@Typ", _Typ ?? string.Empty);


                da1 = new SqlDataAdapter(dataCommand);
                da1.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da1.Fill(dt1);

                bs1.DataSource = dt1;

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            f.Close();

            dgMain1.DataSource = bs1;
            bindingNavi1.BindingSource = bs1;

        }

        /// <summary>
        /// Same as OpenData1, for bs2 and the second grid.
        /// </summary>
        public void OpenData2(byte typ)
        {
            this._UID = Guid.Empty;

            DataRowView current = (DataRowView)bs2.Current;
            if (current != null)
            {
                this._UID = (Guid)(current["UID"]);
            }

            this.LoadData2(typ, _UID);
        }

        /// <summary>
        /// Mirrors LoadData1 for dt2, da2 and bs2. It runs fkn_NZPrz150z and passes the _Konta2
        /// field in place of the mask text box.
        /// </summary>
        public void LoadData2(byte typ, Guid UID)
        {

            dt2 = new DataTable();

            F_ProgressForm f = new F_ProgressForm();
            f.StepMsg = "Pobieram dane";
            f.HideProgressBar = true;
            f.Show();
            Application.DoEvents();

            try
            {
                SqlCommand dataCommand = new SqlCommand(@" EXEC fkn_NZPrz150z @JK,@RokObr,@Data,@Zatw,@Konta,1,@Kolejnosc,@TypW,@DniOd,@Typ", CommonInfo.Conn);
                dataCommand.Parameters.AddWithValue("@JK", _JK);
                dataCommand.Parameters.AddWithValue("@RokObr", _RokObr ?? string.Empty);
                dataCommand.Parameters.AddWithValue("@Data", _Data2.ToString("yyyyMMdd"));
                dataCommand.Parameters.AddWithValue("@Zatw", _Zatw2);
                dataCommand.Parameters.AddWithValue("@Konta", _Konta2 ?? string.Empty);
                dataCommand.Parameters.AddWithValue("@Kolejnosc", _Kolejnosc2);
                dataCommand.Parameters.AddWithValue("@TypW", typ);
                dataCommand.Parameters.AddWithValue("@DniOd", _DniOd2);
                dataCommand.Parameters.AddWithValue("@Typ", _Typ ?? string.Empty);


                da2 = new SqlDataAdapter(dataCommand);
                da2.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da2.Fill(dt2);

                bs2.DataSource = dt2;

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            f.Close();

            dgMain2.DataSource = bs2;
            bindingNavi2.BindingSource = bs2;

        }



    }
}
