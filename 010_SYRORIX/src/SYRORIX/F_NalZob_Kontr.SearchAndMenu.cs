/*
 * Looks up tblKlienci rows for the form, offers a finder over the loaded rows, reruns Nalicz when
 * options change, colours grid rows by Lp and serves the cmsOpcje menu. Choosing a tblKlienci row
 * goes tbKontr Leave → UstawKontr, then to NazwaKontr for a number or to WyszukajKontrahenta for
 * other text, and every path that changes _IDKontr also raises zmKontr. Many menu handlers walk dt
 * rows with Lp 1, pick them by the WSK mark ("V" or "A") or by a shared UID_R, write UID_ROR,
 * ArchROR and WskTriger on fktDowodyKsSzcz by each row's UID_fktDowodyKsSzcz, and then call
 * LoadData once. Those loops index dt.Rows with positions 0 to bs.Count-1, so they rely on dt and
 * bs holding the same rows in the same order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using lanroVio;


namespace SYRORIX
{
    public partial class F_NalZob_Kontr : System.Windows.Forms.Form
    {
        /// <summary>
        /// Opens the lanroVio.F_SearchForm dialog over tblKlienci, prefilled with PoczKontr or with
        /// the last accepted filters, and on OK stores the picked IDOdbiorcy in _IDKontr and
        /// redisplays it through NazwaKontr. PoczKontr must not be null, since its Length is read.
        /// </summary>
        private void WyszukajKontrahenta(string PoczKontr)
        {
            lanroVio.F_SearchForm f_SearchForm = new lanroVio.F_SearchForm();
            F_Main f_Main = CommonInfo.FindFormOpen<F_Main>();
            try
            {
                // Any exception from reading F_Main's _ParKontr is swallowed, and _defValues then
                // keeps whatever it held before.
                _defValues = f_Main._ParKontr;
            }
            catch { }

            // Rodzaj='F' is fixed in the query; the angle-bracket tokens are handed to
            // F_SearchForm as they stand.
            f_SearchForm.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE  (Rodzaj='F') AND <SearchFields>";
            // The chosen row's IDOdbiorcy comes back in KeyValue and is unboxed to int below, so
            // this column must hold int values.
            f_SearchForm.KeyField = "IDOdbiorcy";
            f_SearchForm.KeyFieldVisble = true;

            // The four nine-element arrays are parallel: index i of Fields4Filter,
            // Fields4FilterType, FieldsNames and DefaultValues describes the same column, e.g.
            // index 5 is the label "Nazwa firmy", type "S", column Nazwa_firmy, and DefaultField
            // below names that same label.
            f_SearchForm.Fields4Filter = new string[9] { "Aktualny", "ID Odbiorcy", "ID Płatnika", "NIP", "Akronim", "Nazwa firmy", "Ulica", "Miasto", "Typ klienta" };
            f_SearchForm.Fields4FilterType = new string[9] { "B", "N", "N", "S", "S", "S", "S", "S", "S" };
            f_SearchForm.FieldsNames = new string[9] { "Aktualny", "IDOdbiorcy", "IDPLatnika", "NIP_BEZ", "Akronim", "Nazwa_firmy", "Ulica", "Miasto", "Typ_KLienta" };
            f_SearchForm.DefaultValues = new string[9] { "Tak", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty };
            f_SearchForm.DefaultField = "Nazwa firmy";
            // Given text goes into slot 5 (Nazwa firmy) with AutoSearch on, and "Tak" stays in
            // slot 0; e.g. PoczKontr "Abc" gives { "Tak", "", "", "", "", "Abc", "", "", "" }.
            if (PoczKontr.Length > 0)
            {
                f_SearchForm.DefaultValues = new string[9] { "Tak", string.Empty, string.Empty, string.Empty, string.Empty, PoczKontr, string.Empty, string.Empty, string.Empty };
                f_SearchForm.AutoSearch = true;
            }
            else if (_defValues != null && _defValues.Length == 9)
            {
                // Filters saved by the last OK, kept on F_Main's _ParKontr, are reused only when
                // they have exactly 9 entries, so they stay aligned with the arrays above;
                // otherwise the defaults set above remain.
                f_SearchForm.DefaultValues = _defValues;
            }

            f_SearchForm.ConnectionString = CommonInfo.ConnectionString;
            // Only OK changes anything; on any other result _IDKontr, the text box and the saved
            // filters stay as they were.
            if (f_SearchForm.ShowDialog() == DialogResult.OK)
            {
                if (f_SearchForm.KeyValue != null)
                {
                    // zmKontr is raised only for a different ID; NazwaKontr is still called either
                    // way, so the text box and labels are refilled from the database by ID.
                    if (_IDKontr != (int)f_SearchForm.KeyValue)
                    {
                        _IDKontr = (int)f_SearchForm.KeyValue;
                        zmKontr = true;
                    }
                    NazwaKontr(_IDKontr, string.Empty);
                }

                tbKontr.Focus();
                // The filters the user left in the dialog are saved both here and on F_Main, which
                // this method reads back at its start, so the next search opens with them.
                _defValues = f_SearchForm.DefaultValues;
                f_Main._ParKontr = _defValues;
            }
            // ShowDialog does not dispose a form when it closes, so it is disposed here
            // explicitly.
            f_SearchForm.Dispose();
        }

        /// <summary>
        /// Fills tbKontr, lblKontr and lblNIP from the first matching tblKlienci row, lblKontr as
        /// "Nazwa, KodP Miasto, Ulica", and moves _IDKontr to that row's IDOdbiorcy, raising
        /// zmKontr if it changed. With E1 &lt;= 0 and S1 empty no query runs, the empty table has
        /// zero rows and the three controls are cleared.
        /// </summary>
        private void NazwaKontr(int E1, string S1)
        {
            DataTable dataTable = new DataTable();
            // A positive number looks up by ID. Otherwise a non-empty text is matched first as a name
            // prefix and then as a substring anywhere. The first returned row wins.
            if (E1 > 0)
            {
                // IsNull turns a NULL postcode, city, street, NIP or country into '' so the string
                // casts that build the labels get strings, not DBNull.
                dataTable = CommonInfo.OpenSQLDataTable(String.Format(@"SELECT UID,IDOdbiorcy,Nazwa=Nazwa_Firmy, KodP=IsNull(Kod_Pocztowy,''),Miasto=IsNull(Miasto,''),Ulica=IsNull(Ulica,''),
                    Nip=IsNull(NIP_BEZ,''),Kraj=IsNull(IDKraju,'') FROM tblKlienci WHERE (IDOdbiorcy={0})", E1), false, null);
            }
            else if (S1.Length > 0)
            {
                // The prefix length comes from S1 before quotes are doubled, which keeps it equal
                // to the literal's value: "O'Neil" has Length 6 and becomes 'O''Neil', a
                // six-character string in SQL.
                dataTable = CommonInfo.OpenSQLDataTable(String.Format(@"SELECT UID,IDOdbiorcy,Nazwa=Nazwa_Firmy, KodP=IsNull(Kod_Pocztowy,''),Miasto=IsNull(Miasto,''),Ulica=IsNull(Ulica,''),
                            Nip=IsNull(NIP_BEZ,''),Kraj=IsNull(IDKraju,'') FROM tblKlienci WHERE
                            (Substring(Nazwa_Firmy,1,{0})='{1}')", S1.Length, S1.Replace("'", "''")), false, null);
                // Only when no name starts with the text, a LIKE search runs with the trimmed text
                // between % signs, e.g. "  abc " becomes '%abc%'.
                if (dataTable.Rows.Count == 0)
                {
                    dataTable = CommonInfo.OpenSQLDataTable(String.Format(@"SELECT UID,IDOdbiorcy,Nazwa=Nazwa_Firmy, KodP=IsNull(Kod_Pocztowy,''),Miasto=IsNull(Miasto,''),Ulica=IsNull(Ulica,''),
                            Nip=IsNull(NIP_BEZ,''),Kraj=IsNull(IDKraju,'') FROM tblKlienci WHERE
                            Nazwa_Firmy LIKE '{0}'", "%" + S1.Trim().Replace("'", "''") + "%"), false, null);
                }
            }

            // When several rows match, only row 0 is used; the queries set no order.
            if (dataTable.Rows.Count > 0)
            {
                tbKontr.Text = Convert.ToString(dataTable.Rows[0]["IDOdbiorcy"]);
                lblKontr.Text = ((string)dataTable.Rows[0]["Nazwa"]).Trim() + ", " + ((string)dataTable.Rows[0]["KodP"]).Trim() + " " + ((string)dataTable.Rows[0]["Miasto"]).Trim() + ", " + ((string)dataTable.Rows[0]["Ulica"]).Trim();
                lblNIP.Text = " NIP: " + ((string)dataTable.Rows[0]["Nip"]).Trim();

                // A text lookup can switch _IDKontr here without the search dialog; zmKontr is set
                // only when this row's ID differs.
                int iDOdbiorcy = (int)dataTable.Rows[0]["IDOdbiorcy"];
                if (_IDKontr != iDOdbiorcy)
                {
                    _IDKontr = iDOdbiorcy;
                    zmKontr = true;
                }
            }
            else
            {
                // No match clears the controls but leaves _IDKontr and zmKontr untouched.
                tbKontr.Text = "";
                lblNIP.Text = "";
                lblKontr.Text = "";
            }
        }

        /// <summary>
        /// Every time focus leaves tbKontr, its text is applied.
        /// </summary>
        private void tbKontr_Leave(object sender, EventArgs e)
        {
            UstawKontr();
        }
        /// <summary>
        /// Applies tbKontr's text: empty clears the display, a number is looked up by ID, anything
        /// else opens the search dialog.
        /// </summary>
        private void UstawKontr()
        {
            // Empty text shows "???" and sets _IDKontr to -1; Nalicz runs only if the ID was not
            // already -1.
            if (tbKontr.TextLength == 0)
            {
                tbKontr.Text = "";
                lblNIP.Text = "";
                lblKontr.Text = "???";
                if (_IDKontr != -1)
                {
                    _IDKontr = -1;
                    zmKontr = true;
                    Nalicz();
                }
            }
            else
            {
                // idKontr starts at -1 and S empty, and the parse below fills exactly one of them.
                int idKontr = -1;
                string S = "";
                try
                {
                    // Text that is not an integer, or overflows Int32, lands in S through the
                    // catch; e.g. "Abc" or "99999999999" open the search dialog, while "42" is
                    // looked up by ID.
                    idKontr = Convert.ToInt32(tbKontr.Text);
                }
                catch
                {
                    S = tbKontr.Text;
                }
                // The dialog path returns without calling Nalicz here.
                if (S.Length != 0)
                {
                    WyszukajKontrahenta(S);
                    return;
                }
                // S is always empty at this point, so NazwaKontr looks up by idKontr; zero or
                // negative numbers such as "-5" find nothing and clear the controls. Nalicz then
                // runs after every numeric entry, whether the ID changed or not.
                NazwaKontr(idKontr, S);
                Nalicz();
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            Wyszukaj();
        }

        /// <summary>
        /// Opens F_SearchForm4DT over dt with 11 searchable columns and, on OK, moves bs to the
        /// found position and scrolls dgMain to it.
        /// </summary>
        private void Wyszukaj()
        {
            F_SearchForm4DT f_SearchForm4DT = new F_SearchForm4DT(dt);
            // The list's capacity, 11, equals the number of definitions; DefaultField below names
            // the first of them, Faktura.
            f_SearchForm4DT.Fields4Filter = new List<F_SearchForm4DT.FieldsDefinition>(11)
            {
                new F_SearchForm4DT.FieldsDefinition
                {
                    FieldName = "Faktura",
                    DisplayName = "Faktura",
                    Type = F_SearchForm4DT.FieldTypes.S,
                    ColWidth = 150
                },
                new F_SearchForm4DT.FieldsDefinition
                {
                    FieldName = "DataWystawienia",
                    DisplayName = "Data wyst.",
                    Type = F_SearchForm4DT.FieldTypes.D,
                    ColWidth = 80
                },
                new F_SearchForm4DT.FieldsDefinition
                {
                    FieldName = "Wn",
                    DisplayName = "Wn (zł)",
                    Type = F_SearchForm4DT.FieldTypes.N,
                    ColWidth = 100
                },
                new F_SearchForm4DT.FieldsDefinition
                {
                    FieldName = "Ma",
                    DisplayName = "Ma (zł)",
                    Type = F_SearchForm4DT.FieldTypes.N,
                    ColWidth = 100
                },
                new F_SearchForm4DT.FieldsDefinition
                {
                    FieldName = "Vat",
                    DisplayName = "Vat (zł)",
                    Type = F_SearchForm4DT.FieldTypes.N,
                    ColWidth = 90
                },
                new F_SearchForm4DT.FieldsDefinition
                {
                    FieldName = "VatSP",
                    DisplayName = "Vat SP (zł)",
                    Type = F_SearchForm4DT.FieldTypes.N,
                    ColWidth = 90
                },
                new F_SearchForm4DT.FieldsDefinition
                {
                    FieldName = "Konto",
                    DisplayName = "Konto",
                    Type = F_SearchForm4DT.FieldTypes.S,
                    ColWidth = 200
                },
                new F_SearchForm4DT.FieldsDefinition
                {
                    FieldName = "Waluta",
                    DisplayName = "Waluta",
                    Type = F_SearchForm4DT.FieldTypes.S,
                    ColWidth = 50
                },
                new F_SearchForm4DT.FieldsDefinition
                {
                    FieldName = "WnW",
                    DisplayName = "Wn (waluta)",
                    Type = F_SearchForm4DT.FieldTypes.N,
                    ColWidth = 90
                },
                new F_SearchForm4DT.FieldsDefinition
                {
                    FieldName = "MaW",
                    DisplayName = "Ma (waluta)",
                    Type = F_SearchForm4DT.FieldTypes.N,
                    ColWidth = 90
                },
                new F_SearchForm4DT.FieldsDefinition
                {
                    FieldName = "NrDow",
                    DisplayName = "Nr dowodu",
                    Type = F_SearchForm4DT.FieldTypes.S,
                    ColWidth = 150
                }
            };
            f_SearchForm4DT.DefaultField = "Faktura";
            // The dialog is placed 20 pixels right of and below this form's top-left corner.
            f_SearchForm4DT.Location = new System.Drawing.Point(Location.X + 20, Location.Y + 20);
            if (f_SearchForm4DT.ShowDialog() == DialogResult.OK)
            {
                // FirstDisplayedCell is set after bs has moved, so the grid scrolls until the
                // found row's current cell is the first one shown.
                bs.Position = f_SearchForm4DT.CurrentPos();
                dgMain.FirstDisplayedCell = dgMain.CurrentCell;
            }
        }
        
        /// <summary>
        /// The combo handlers rerun Nalicz only while that combo has focus, so SelectedIndex
        /// changes made from code, with the combo unfocused, do not trigger a recalculation; the
        /// same holds for the three combo handlers below.
        /// </summary>
        private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbJedn.Focused)
            {
                Nalicz();
            }
        }

        private void cbRok_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbRok.Focused)
            {
                Nalicz();
            }
        }

        private void cbTabOds_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbTabOds.Focused)
            {
                Nalicz();
            }
        }

        private void cbTabOdsU_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbTabOdsU.Focused)
            {
                Nalicz();
            }
        }

        /// <summary>
        /// The four check-box click handlers call Nalicz on every click, with no focus check.
        /// </summary>
        private void xZawszeU_Click(object sender, EventArgs e)
        {
            Nalicz();
        }

        private void xW_Click(object sender, EventArgs e)
        {
            Nalicz();
        }

        private void xZatw_Click(object sender, EventArgs e)
        {
            Nalicz();
        }

        private void xLiczOds_Click(object sender, EventArgs e)
        {
            Nalicz();
        }

        /// <summary>
        /// Colours a grid row before painting by its Lp value in dt; the first matching rule wins
        /// and returns. Rows with other Lp values, and Lp 1 rows whose Zatw is "V", get no colour
        /// set here.
        /// </summary>
        private void dgMain_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // Rows with no bound item, such as the new-row placeholder, are skipped.
            if (!(dgMain.Rows[e.RowIndex].DataBoundItem is null))
            {
                int RowIndex = e.RowIndex;
                // dt.Rows is indexed with the grid row index, so grid order must match dt order;
                // Lp is cast to short and Zatw to string, so neither may be DBNull here.
                if ((short)dt.Rows[RowIndex]["Lp"] == (short)1 && (string)dt.Rows[RowIndex]["Zatw"] != "V")
                {
                    dgMain.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightYellow;
                    return;
                }
                // Lp 2 and 5, 3 and 6, and 4 and 7 share one colour per pair.
                if ((short)dt.Rows[RowIndex]["Lp"] == (short)2 || (short)dt.Rows[RowIndex]["Lp"] == (short)5)
                {
                    dgMain.Rows[e.RowIndex].DefaultCellStyle.BackColor = ColorTranslator.FromHtml("#CEF0FF");
                    return;
                }
                if ((short)dt.Rows[RowIndex]["Lp"] == (short)3 || (short)dt.Rows[RowIndex]["Lp"] == (short)6)
                {
                    dgMain.Rows[e.RowIndex].DefaultCellStyle.BackColor = ColorTranslator.FromHtml("#E1F7D5");
                    return;
                }
                if ((short)dt.Rows[RowIndex]["Lp"] == (short)4 || (short)dt.Rows[RowIndex]["Lp"] == (short)7)
                {
                    dgMain.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightPink;
                    return;
                }
            }
        }

        /// <summary>
        /// Joins rows into the current row's UID_R group: every Lp 1 row marked "V", and every Lp 1
        /// row of the same UID_R with no UID_ROR yet, gets UID_ROR = that UID_R in fktDowodyKsSzcz,
        /// then LoadData(0, UID_R) runs. Nothing happens when the list is empty or the current row
        /// has no UID_R.
        /// </summary>
        private void cmsOpcje_1_Click(object sender, EventArgs e)
        {
            if (bs.Count > 0 && dt.Rows[bs.Position]["UID_R"] != DBNull.Value)
            {
                Guid UID_R = (Guid)dt.Rows[bs.Position]["UID_R"];
                // The counter is a short, and Convert.ToInt16 throws OverflowException when
                // bs.Count exceeds 32767.
                for (short count = Convert.ToInt16(bs.Count), i = 0; i < count; i = (short)(i + 1))
                {
                    // The UID_R cast runs only for rows not marked "V", because || stops at the
                    // first true operand.
                    if ((short)dt.Rows[(int)i]["Lp"] == (short)1 && ((string)dt.Rows[(int)i]["WSK"] == "V" || ((Guid)dt.Rows[(int)i]["UID_R"] == UID_R && dt.Rows[(int)i]["UID_ROR"] == DBNull.Value)))
                    {
                        Guid uID_fktDowodyKsSzcz = (Guid)dt.Rows[(int)i]["UID_fktDowodyKsSzcz"];
                        CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE fktDowodyKsSzcz SET UID_ROR = '{0}', WskTriger = 1 WHERE UID='{1}'", UID_R, uID_fktDowodyKsSzcz));
                    }
                }
                // The loop changes only the database, not dt; LoadData is called once afterwards.
                LoadData(0, UID_R);
            }
        }

        /// <summary>
        /// Gives every Lp 1 row marked "V" one new, shared UID_ROR from Guid.NewGuid and reloads
        /// with it; with no marked rows nothing is written, yet LoadData still runs with the new
        /// Guid.
        /// </summary>
        private void cmsOpcje_2_Click(object sender, EventArgs e)
        {
            if (bs.Count > 0)
            {
                Guid UID_R = Guid.NewGuid();
                for (short count = Convert.ToInt16(bs.Count), i = 0; i < count; i = (short)(i + 1))
                {
                    if ((short)dt.Rows[(int)i]["Lp"] == (short)1 && (string)dt.Rows[(int)i]["WSK"] == "V")
                    {
                        Guid uID_fktDowodyKsSzcz = (Guid)dt.Rows[(int)i]["UID_fktDowodyKsSzcz"];
                        CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE fktDowodyKsSzcz SET UID_ROR = '{0}', WskTriger = 1 WHERE UID='{1}'", UID_R, uID_fktDowodyKsSzcz));
                    }
                }
                LoadData(0, UID_R);
            }
        }

        /// <summary>
        /// Sets UID_ROR back to Null for every Lp 1 row marked "V"; the current row's UID_R is used
        /// only for the reload.
        /// </summary>
        private void cmsOpcje_3_Click(object sender, EventArgs e)
        {
            if (bs.Count > 0)
            {
                Guid UID_R = (Guid)dt.Rows[bs.Position]["UID_R"];
                for (short count = Convert.ToInt16(bs.Count), i = 0; i < count; i = (short)(i + 1))
                {
                    if ((short)dt.Rows[(int)i]["Lp"] == (short)1 && (string)dt.Rows[(int)i]["WSK"] == "V")
                    {
                        Guid uID_fktDowodyKsSzcz = (Guid)dt.Rows[(int)i]["UID_fktDowodyKsSzcz"];
                        CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE fktDowodyKsSzcz SET UID_ROR = Null, WskTriger = 1 WHERE UID='{0}'", uID_fktDowodyKsSzcz));
                    }
                }
                LoadData(0, UID_R);
            }
        }

        /// <summary>
        /// Marks every Lp 1 row not marked "A" as "V", in dt only with no database write, and
        /// totals its Wn and Ma, or WnW and MaW when _Pozycje is 4, into kwWn and kwMa, skipping
        /// DBNull values.
        /// </summary>
        private void cmsOpcje_4_Click(object sender, EventArgs e)
        {
            string text = "Wn";
            string kolumnaMa = "Ma";
            // e.g. _Pozycje 4 turns the column names into "WnW" and "MaW".
            if (_Pozycje == 4)
            {
                text += "W";
                kolumnaMa += "W";
            }
            if (bs.Count > 0)
            {
                kwWn = 0m;
                kwMa = 0m;
                for (short count = Convert.ToInt16(bs.Count), i = 0; i < count; i = (short)(i + 1))
                {
                    if ((short)dt.Rows[(int)i]["Lp"] == (short)1 && (string)dt.Rows[(int)i]["WSK"] != "A")
                    {
                        dt.Rows[(int)i]["WSK"] = "V";
                        if (dt.Rows[(int)i][text] != DBNull.Value)
                        {
                            kwWn += (decimal)dt.Rows[(int)i][text];
                        }
                        if (dt.Rows[(int)i][kolumnaMa] != DBNull.Value)
                        {
                            kwMa += (decimal)dt.Rows[(int)i][kolumnaMa];
                        }
                    }
                }
                // Totals are shown with N2 only if at least one is above zero; e.g. Wn 100.00 and
                // Ma 40.50 show 100.00, 40.50 and a balance of 59.50. If both are zero or below,
                // all three boxes end up empty.
                if (kwWn > 0.0m || kwMa > 0.0m)
                {
                    tbSumaWn.Text = kwWn.ToString("N2");
                    tbSumaMa.Text = kwMa.ToString("N2");
                }
                else
                {
                    tbSumaMa.Text = string.Empty;
                    tbSumaWn.Text = string.Empty;
                }
                if (tbSumaWn.TextLength == 0 && tbSumaMa.TextLength == 0)
                {
                    tbSaldoWnMa.Text = string.Empty;
                    return;
                }
                tbSumaWn.Text = kwWn.ToString("N2");
                tbSumaMa.Text = kwMa.ToString("N2");
                tbSaldoWnMa.Text = (kwWn - kwMa).ToString("N2");
            }
        }

        /// <summary>
        /// Undoes the marking: zeroes kwWn and kwMa, clears the three total boxes and sets WSK to a
        /// single space on every Lp 1 row not marked "A", in dt only. Rows marked "A" keep their
        /// mark, as in cmsOpcje_4_Click.
        /// </summary>
        private void cmsOpcje_5_Click(object sender, EventArgs e)
        {
            if (bs.Count > 0)
            {
                kwWn = 0m;
                kwMa = 0m;
                tbSumaWn.Text = string.Empty;
                tbSumaMa.Text = string.Empty;
                tbSaldoWnMa.Text = string.Empty;
                for (short count = Convert.ToInt16(bs.Count), i = 0; i < count; i = (short)(i + 1))
                {
                    if ((short)dt.Rows[(int)i]["Lp"] == (short)1 && (string)dt.Rows[(int)i]["WSK"] != "A")
                    {
                        dt.Rows[(int)i]["WSK"] = " ";
                    }
                }
            }
        }

        /// <summary>
        /// For Lp 1 rows of the current row's UID_R that are marked "A", sets ArchROR to 0 in
        /// fktDowodyKsSzcz, then reloads.
        /// </summary>
        private void cmsOpcje_6_Click(object sender, EventArgs e)
        {
            if (bs.Count > 0)
            {
                Guid UID_R = (Guid)dt.Rows[bs.Position]["UID_R"];
                for (short count = Convert.ToInt16(bs.Count), i = 0; i < count; i = (short)(i + 1))
                {
                    if ((short)dt.Rows[(int)i]["Lp"] == (short)1 && (Guid)dt.Rows[(int)i]["UID_R"] == UID_R && (string)dt.Rows[(int)i]["WSK"] == "A")
                    {
                        Guid uID_fktDowodyKsSzcz = (Guid)dt.Rows[(int)i]["UID_fktDowodyKsSzcz"];
                        CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE fktDowodyKsSzcz SET ArchROR = 0, WskTriger = 1 WHERE UID='{0}'", uID_fktDowodyKsSzcz));
                    }
                }
                LoadData(0, UID_R);
            }
        }

        /// <summary>
        /// Archives the current row's UID_R group only when the database shows it closed: the query
        /// groups its fktDowodyKsSzcz lines of year _RokObr by UID_ROR, account and Rozrachunki,
        /// counting lines whose fktPaczki DataZatw is null into Zatw and summing Kwota with Strona
        /// 1 into Wn and with Strona 0 into Ma.
        /// </summary>
        private void cmsOpcje_7_Click(object sender, EventArgs e)
        {
            if (bs.Count > 0)
            {
                Guid UID_R = (Guid)dt.Rows[bs.Position]["UID_R"];
                CommonInfo.SQLCommandTimeout = 3000;
                DataTable dataTable = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT Zatw = SUM(CASE WHEN(p.DataZatw Is Null) THEN 1 ELSE 0 END),
                Wn = SUM(CASE WHEN(ds.Strona = 1)  THEN IsNull(ds.Kwota, 0) ELSE 0 END),
	            Ma = SUM(CASE WHEN(ds.Strona = 0)   THEN IsNull(ds.Kwota, 0) ELSE 0 END)
                FROM fktPaczki p
                INNER JOIN fktDowodyKs d ON p.UID = d.UID_fktPaczki
                INNER JOIN fktDowodyKsSzcz ds ON d.UID = ds.UID_fktDowodyKs
                INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont = k.UID
                WHERE(ds.UID_ROR = '{0}') AND(k.RokObr = '{1}')
                GROUP BY  ds.UID_ROR,  ds.UID_fktPlanKont,   k.Rozrachunki", UID_R, _RokObr), false, null);
                // Exactly one group is required, so all lines must share one account and
                // Rozrachunki; e.g. lines of 100 with Strona 1 and 100 with Strona 0, all with
                // DataZatw set, give Zatw 0 and Wn = Ma = 100, and every Lp 1 row in dt with this
                // UID_R gets ArchROR = 1. Two groups, any null DataZatw or unequal sums skip the
                // update without a message.
                if (dataTable.Rows.Count == 1 && dataTable.Rows[0]["Zatw"] != DBNull.Value && dataTable.Rows[0]["Wn"] != DBNull.Value && dataTable.Rows[0]["Ma"] != DBNull.Value && Convert.ToInt16(dataTable.Rows[0]["Zatw"]) == 0 &&  (decimal)dataTable.Rows[0]["Wn"] == (decimal)dataTable.Rows[0]["Ma"])
                {
                    for (short count = Convert.ToInt16(bs.Count), i = 0; i < count; i = (short)(i + 1))
                    {
                        if ((short)dt.Rows[(int)i]["Lp"] == (short)1 && (Guid)dt.Rows[(int)i]["UID_R"] == UID_R)
                        {
                            Guid uID_fktDowodyKsSzcz = (Guid)dt.Rows[(int)i]["UID_fktDowodyKsSzcz"];
                            CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE fktDowodyKsSzcz SET ArchROR = 1, WskTriger = 1 WHERE UID='{0}'", uID_fktDowodyKsSzcz));
                        }
                    }
                    LoadData(0, UID_R);
                }
            }
        }

        /// <summary>
        /// Archives in one statement every closed UID_ROR group for _IDKontr, _JK and _RokObr,
        /// whatever is selected; the current UID_R, or Guid.Empty with no rows, is used only for
        /// the reload.
        /// </summary>
        private void cmsOpcje_8_Click(object sender, EventArgs e)
        {
            Guid uID_R = Guid.Empty;
            if (bs.Count > 0)
            {
                uID_R = (Guid)dt.Rows[bs.Position]["UID_R"];
            }
            CommonInfo.SQLCommandTimeout = 3000;
            // The inner query groups non-archived lines with Rozrachunki 2 or 3 and a UID_ROR by
            // UID_ROR, account and Rozrachunki; the outer one keeps UID_ROR values with one such
            // group, equal Wn and Ma, and no line with null DataZatw. The UPDATE then matches only
            // UID_ROR and RokObr, so every line of a kept group in that year is archived.
            CommonInfo.ExecuteNonQuerySQL(string.Format(@"UPDATE fktDowodyKsSzcz SET ArchROR =1, WskTriger=1
            FROM fktDowodyKsSzcz ds INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont=k.UID
            WHERE (k.RokObr='{0}') AND ds.UID_ROR IN
            (SELECT s.UID_ROR
            FROM
            (SELECT ds.UID_ROR,  Zatw = SUM(CASE WHEN (p.DataZatw Is Null) THEN 1 ELSE 0 END),
 	        Wn=SUM(CASE WHEN (ds.Strona =1)  THEN IsNull(ds.Kwota,0) ELSE 0 END),
	        Ma=SUM(CASE WHEN (ds.Strona =0)   THEN IsNull(ds.Kwota,0) ELSE 0 END)
            FROM  fktPaczki p
            INNER JOIN fktDowodyKs d ON p.UID = d.UID_fktPaczki
            INNER JOIN fktDowodyKsSzcz ds ON d.UID = ds.UID_fktDowodyKs
            INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont = k.UID
            WHERE (p.JK = {1} )  AND (k.RokObr = '{0}') AND ((k.Rozrachunki=2) OR (k.Rozrachunki=3))
	        AND  (ds.UID_ROR Is NOT Null) AND (ds.ArchROR =0)  AND (ds.IDKontrahenta={2})
            GROUP BY  ds.UID_ROR,  ds.UID_fktPlanKont,   k.Rozrachunki) s
            GROUP BY s.UID_ROR
            HAVING SUM(s.Wn) = SUM(s.Ma) AND SUM(Zatw)=0 AND count(*)=1)", _RokObr, _JK, _IDKontr));
            LoadData(0, uID_R);
        }

        /// <summary>
        /// Reloads with first argument 1 and the current UID_R, or Guid.Empty when there are no
        /// rows; cmsOpcje_10_Click does the same with first argument 2.
        /// </summary>
        private void cmsOpcje_9_Click(object sender, EventArgs e)
        {
            Guid uID_R = Guid.Empty;
            if (bs.Count > 0)
            {
                uID_R = (Guid)dt.Rows[bs.Position]["UID_R"];
            }
            LoadData(1, uID_R);
        }
        private void cmsOpcje_10_Click(object sender, EventArgs e)
        {
            Guid uID_R = Guid.Empty;
            if (bs.Count > 0)
            {
                uID_R = (Guid)dt.Rows[bs.Position]["UID_R"];
            }
            LoadData(2, uID_R);
        }
        
        /// <summary>
        /// Clears UID_ROR on the non-archived Rozrachunki 2 or 3 lines of _IDKontr, _JK and _RokObr
        /// in every group whose Wn and Ma totals differ, e.g. a group at 100 against 80 is unlinked
        /// while one at 100 against 100 keeps its link. The current UID_R is read first only for
        /// the reload.
        /// </summary>
        private void cmsOpcje_11_Click(object sender, EventArgs e)
        {
            Guid uID_R = (Guid)dt.Rows[bs.Position]["UID_R"];
            CommonInfo.SQLCommandTimeout = 3000;
            CommonInfo.ExecuteNonQuerySQL(string.Format(@"UPDATE fktDowodyKsSzcz SET UID_ROR =Null, WskTriger=1
            FROM fktDowodyKsSzcz ds INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont=k.UID
            INNER JOIN 
            (SELECT ds1.UID_ROR,
	        Wn=SUM(CASE WHEN (ds1.Strona =1)  THEN IsNull(ds1.Kwota,0) ELSE 0 END),
	        Ma=SUM(CASE WHEN (ds1.Strona =0)   THEN IsNull(ds1.Kwota,0) ELSE 0 END)
            FROM  fktPaczki p
            INNER JOIN fktDowodyKs d ON p.UID = d.UID_fktPaczki
            INNER JOIN fktDowodyKsSzcz ds1 ON d.UID = ds1.UID_fktDowodyKs
            INNER JOIN fktPlanKont k1 ON ds1.UID_fktPlanKont = k1.UID
            WHERE (ds1.IDKontrahenta={0}) AND (p.JK = {1}) AND (k1.RokObr='{2}') AND ((k1.Rozrachunki=2) OR (k1.Rozrachunki=3))
	        AND  NOT (ds1.UID_ROR Is Null) AND (ds1.ArchROR =0) 
            GROUP BY  ds1.UID_ROR) s  ON ds.UID_ROR=s.UID_ROR
            WHERE (ds.IDKontrahenta={0}) AND (k.JK = {1}) AND (k.RokObr='{2}') AND  ((k.Rozrachunki=2) OR (k.Rozrachunki=3)) AND (ds.ArchROR =0)
            AND (s.Wn<>s.Ma) ", _IDKontr, _JK, _RokObr));
            LoadData(0, uID_R);
        }

        /// <summary>
        /// With a current row, reuses an open F_NalZob_Faktoring found by name and passes it _JK,
        /// _RokObr, _IDKontr and xZatw.Checked through Ustaw, or opens a new one with the same
        /// values as a child of this form's MDI parent; either way it is brought to the front.
        /// </summary>
        private void cmsOpcje_Faktoring_Click(object sender, EventArgs e)
        {
            if (bs.Current != null)
            {
                Form form = CommonInfo.FindFormOpen("F_NalZob_Faktoring");
                if (form is null)
                {
                    form = new F_NalZob_Faktoring(_JK, _RokObr, _IDKontr, xZatw.Checked);
                    form.MdiParent = MdiParent;
                    form.Show();
                }
                else
                {
                    ((F_NalZob_Faktoring)form).Ustaw(_JK, _RokObr, _IDKontr, xZatw.Checked);
                }
                form.BringToFront();
            }
        }

        /// <summary>
        /// Opens F_Przeks modally for _JK, _RokObr and _IDKontr; after OK the open F_NalZob, if
        /// any, gets Odsw = true and this form calls RefreshIt. The using block disposes the
        /// dialog.
        /// </summary>
        private void cmsOpcje_Przeks_Click(object sender, EventArgs e)
        {
            using (F_Przeks f_Przeks = new F_Przeks(_JK, _RokObr, string.Empty, 0, _IDKontr, Guid.Empty))
            {
                if (f_Przeks.ShowDialog() == DialogResult.OK)
                {
                    F_NalZob f_NalZob = CommonInfo.FindFormOpen<F_NalZob>();
                    if (f_NalZob != null)
                    {
                        f_NalZob.Odsw = true;
                    }
                    RefreshIt();
                }
            }
        }

        /// <summary>
        /// Collects the UID_fktDowodyKsSzcz of every Lp 1 row marked "V" into a one-column table
        /// "UID" and passes it by ref to F_PrzeksD with third argument 0; with no marked rows no
        /// dialog opens. After OK, the refresh matches cmsOpcje_Przeks_Click.
        /// </summary>
        private void cmsOpcje_PrzeksKontr_Click(object sender, EventArgs e)
        {
            if (bs.Current != null)
            {
                DataTable dataTable = new DataTable();
                DataColumn column = new DataColumn("UID", typeof(Guid));
                dataTable.Columns.Add(column);
                DataRow dataRow = dataTable.NewRow();
                short count = Convert.ToInt16(bs.Count);
                for (short i = 0; i < count; i = (short)(i + 1))
                {
                    if ((short)dt.Rows[(int)i]["Lp"] == (short)1 && (string)dt.Rows[(int)i]["WSK"] == "V")
                    {
                        dataRow = dataTable.NewRow();
                        dataRow[column] = (Guid)dt.Rows[(int)i]["UID_fktDowodyKsSzcz"];
                        dataTable.Rows.Add(dataRow);
                    }
                }
                if (dataTable.Rows.Count > 0)
                {
                    using (F_PrzeksD f_PrzeksD = new F_PrzeksD(_JK, _RokObr, 0, ref dataTable))
                    {
                        if (f_PrzeksD.ShowDialog() == DialogResult.OK)
                        {
                            F_NalZob f_NalZob = CommonInfo.FindFormOpen<F_NalZob>();
                            if (f_NalZob != null)
                            {
                                f_NalZob.Odsw = true;
                            }
                            RefreshIt();
                        }
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Works like cmsOpcje_PrzeksKontr_Click except that F_PrzeksD gets 1 as its third
        /// argument.
        /// </summary>
        private void cmsOpcje_PrzeksKonto_Click(object sender, EventArgs e)
        {
            if (bs.Current != null)
            {
                DataTable dataTable = new DataTable();
                DataColumn column = new DataColumn("UID", typeof(Guid));
                dataTable.Columns.Add(column);
                DataRow dataRow = dataTable.NewRow();
                short count = Convert.ToInt16(bs.Count);
                for (short i = 0; i < count; i = (short)(i + 1))
                {
                    if ((short)dt.Rows[(int)i]["Lp"] == (short)1 && (string)dt.Rows[(int)i]["WSK"] == "V")
                    {
                        dataRow = dataTable.NewRow();
                        dataRow[column] = (Guid)dt.Rows[(int)i]["UID_fktDowodyKsSzcz"];
                        dataTable.Rows.Add(dataRow);
                    }
                }
                if (dataTable.Rows.Count > 0)
                {
                    using (F_PrzeksD f_PrzeksD = new F_PrzeksD(_JK, _RokObr, 1, ref dataTable))
                    {
                        if (f_PrzeksD.ShowDialog() == DialogResult.OK)
                        {
                            F_NalZob f_NalZob = CommonInfo.FindFormOpen<F_NalZob>();
                            if (f_NalZob != null)
                            {
                                f_NalZob.Odsw = true;
                            }
                            RefreshIt();
                        }
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Opens F_PoprDanych for the current row's UID_fktDowodyKsSzcz, read through the
        /// DataRowView, and calls RefreshIt after OK; a row without that value does nothing.
        /// </summary>
        private void cmsOpcje_PoprD_Click(object sender, EventArgs e)
        {
            if (bs.Current != null)
            {
                DataRowView dataRowView = bs.Current as DataRowView;
                if (dataRowView["UID_fktDowodyKsSzcz"] != DBNull.Value)
                {
                    using (F_PoprDanych f_PoprDanych = new F_PoprDanych((Guid)dataRowView["UID_fktDowodyKsSzcz"]))
                    {
                        if (f_PoprDanych.ShowDialog() == DialogResult.OK)
                        {
                            RefreshIt();
                            return;
                        }
                    }
                }
            }
        }

        private void cmsOpcje_DowKs_Click(object sender, EventArgs e)
        {
            DowKs();
        }

        /// <summary>
        /// NowaKompensata runs first and WykazKompensat after it, and only when there is a current
        /// row; cmsOpcje_Kompensata_Click calls WykazKompensat alone without that check.
        /// </summary>
        private void cmsOpcje_KompensataN_Click(object sender, EventArgs e)
        {
            if (bs.Current != null)
            {
                NowaKompensata();
                WykazKompensat();
            }
        }

        private void cmsOpcje_Kompensata_Click(object sender, EventArgs e)
        {
            WykazKompensat();
        }
    }
}
