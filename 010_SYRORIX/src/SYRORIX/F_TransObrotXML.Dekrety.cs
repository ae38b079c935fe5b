/*
 * Posts the rows of imported XML data into fktPaczki batches. A stored procedure returns the rows,
 * and each row is posted by one of two procedures under a document number built as it goes. With
 * NumDow 1 the numbering reserves a range per document type in fksNumeracjaDow and gives back the
 * unused part when a type or batch ends; otherwise it continues within the batch. A change of
 * warehouse can open a new batch, and each finished batch can get receivable/payable linking and
 * the 5→4 transfer. At the end, open batch and document lists are told to refresh and a report
 * form is opened.
 */
using System.Diagnostics.CodeAnalysis;
using System;
using System.Data;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ProgInfo;
using gnCommonControls;
using lanroVio;
using FRPrintingForm;

namespace SYRORIX
{
public partial class F_TransObrotXML : global::System.Windows.Forms.Form
{
        /// <summary>
        /// Doubles single quotes so that a value can sit inside a quoted T-SQL literal; for
        /// example, a'b becomes a''b, and null gives an empty string. It is applied to text values
        /// only. GUIDs, numbers and dates are formatted straight into the statements.
        /// </summary>
        private static string SqlTxt(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }
        
        private void Dekrety()
        {
            // This local hides the form field of the same name. In this method the field, reached
            // as this._UIDp, is only read at the end to decide how to position the list forms.
            Guid _UIDp = Guid.Empty;
            string NrDow = string.Empty;
            string TypDow = string.Empty;
            string nrM = string.Empty;
            int NumN = 0;
            // TypM -1 means no warehouse override. A number typed in tbMag replaces every row's
            // NrMag in the posting calls.
            short TypM = -1;

            lblUwagi.Text = "Proszę czekać - trwa transmisja !!!";
            Application.DoEvents();
            global::System.Data.DataTable dtZest = new global::System.Data.DataTable();
            const string SQL = "SELECT * FROM #tblDok";

            global::System.Data.DataTable dtP = new global::System.Data.DataTable();
            dtZest = CommonInfo.OpenSQLDataTable(SQL);

            dtZest = new DataTable();
            string fa = "exec fk_TransObrot_pozycje_xml  {0},'{1}',{2}, {3}";
            // The last argument is 0 when rbLP is checked, 1 for rbTypDow and 2 otherwise. The
            // returned rows drive the whole run; the code reads NrMag, TypDow, il, Lp, Faktura and
            // ID from them.
            string SQLStr = string.Format(fa,_JK,SqlTxt(cbTypD.SelectedValue),TypFD,rbLP.Checked?0:rbTypDow.Checked?1:2);
            
            dtZest = CommonInfo.OpenSQLDataTable (SQLStr);

            if ( dtZest.Rows.Count == 0)
            {
                lblUwagi.Text = "";
                Application.DoEvents();

                MessageBox.Show("Brak danych do transmisji ???","Uwaga",
						        MessageBoxButtons.OK,MessageBoxIcon.Warning);
                return;
            }

            if (tbMag.Text.Length > 0)
            {
                try
                {
                    // Text that is not a valid short, such as "abc" or "70000", leaves TypM at -1.
                    TypM = Convert.ToInt16(tbMag.Text);
                }
                catch
                {
                    TypM = -1;
                }
            }

            // p and TypDow track the warehouse and document type of the group being posted. The
            // loop compares each row with them to detect a change.
            short p = Convert.ToInt16(dtZest.Rows[0]["NrMag"]);
            TypDow = (string)dtZest.Rows[0]["TypDow"];
            int NrN=0;
            //tworzymy pakiet
            if (cbPaczki.Text.Length>0)
            {
                // A batch picked in cbPaczki is reused, and its number is read from dtPaczki at
                // the same index. Otherwise a new batch is inserted for the current period.
                _UIDp = (Guid)cbPaczki.SelectedValue;
                napis = Convert.ToString(dtPaczki.Rows[cbPaczki.SelectedIndex]["NrPaczki"]);
            }
            else
            {
                _UIDp = Guid.NewGuid();
                // The description gets "KSeF" when cbSposob is at index 2, and the first row's
                // warehouse when xMagOs is checked.
                const string SQL1 = "INSERT INTO fktPaczki (UID, JK,OkrSpr,DataOtwarcia,Opis,Uzytkownik)\r\n" +
                                    "                        Values('{0}',{1},'{2}',dbo.Fn_DateWithoutTime(getdate()),'Transmisja z XML {3} {4}','{5}')";
                SQLStr = string.Format(SQL1, _UIDp, _JK, _OkrSpr,
                                       ((cbSposob.SelectedIndex == 2) ? "KSeF" : string.Empty),
                                       (xMagOs.Checked)? " (mag: " + Convert.ToString(p) + ")" :"",
                                       SqlTxt(CommonInfo.LoginName));
                try
                {
                    CommonInfo.ExecuteNonQuerySQL (SQLStr);    
                }
                catch
                {
                    MessageBox.Show("Błąd przy powstawaniu paczki ???","Uwaga",
                                    MessageBoxButtons.OK,MessageBoxIcon.Warning);
                    return;
                }
                
                // NrPaczki is not in the insert, so the row is read back to get the batch number
                // used in labels and document numbers.
                SQLStr = string.Format("SELECT * FROM fktPaczki WHERE UID='{0}'", _UIDp);
                dtP = CommonInfo.OpenSQLDataTable(SQLStr);
                
                if (dtP.Rows.Count == 0)
                {
                    MessageBox.Show("Błąd przy powstawaniu paczki ???", "Uwaga",
                                    MessageBoxButtons.OK,MessageBoxIcon.Warning);
                    return;
                }

                napis = Convert.ToString (dtP.Rows[0]["NrPaczki"]);
            }
            
            lblUwagi.Text = "Paczka: " + napis;
            Application.DoEvents();
            
            byte NumDow = 0;
            // NumDow 1 on the unit selects numbering per document type from fksNumeracjaDow. Any
            // other value, or no fksJednKalk row, numbers documents within the batch.
            SQLStr = string.Format("SELECT NumDow=IsNull(NumDow,0) FROM fksJednKalk WHERE JK={0}", _JK);
            dtP = CommonInfo.OpenSQLDataTable(SQLStr);

            if (dtP.Rows.Count != 0)
            {
               NumDow = Convert.ToByte(dtP.Rows[0]["NumDow"]);
            }
 
            //wyznaczamy kolejny numer dowodu
            if (NumDow == 1)
            {
                // Per-type numbers take the form month-type-sequence, for example 03-X-121, with
                // the month taken from _DataOdO.
                nrM =  _DataOdO.ToString("MM") + "-";
                nrM =  nrM + TypDow.Trim() + "-";
               
                const string SQL2 = "EXEC fk_NumDowTyp2 {0},'{1}','{2}',{3}";
                // fk_NumDowTyp2 is given the first row's il as the count. Its result row reports
                // Bl, NrN and Numer.
                SQLStr = string.Format(SQL2, _JK, _OkrSpr, SqlTxt(TypDow), (int)dtZest.Rows[0]["il"]);
                dtP = CommonInfo.OpenSQLDataTable(SQLStr);
                
                // Bl 1 signals a numbering problem. The user may go on from the returned NrN, or
                // stop, which re-enables btnSave and leaves before any row is posted.
                if ((int)dtP.Rows[0]["Bl"]==1)
                {
                    if ( MessageBox.Show("Błąd w numeracji - ostatni numer dowodu  " + TypDow + ":" + Convert.ToString(dtP.Rows[0]["NrN"]) +
				            "     Czy kontynuować ?"	,"Uwaga",
                        MessageBoxButtons.YesNo,MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        NrN = Convert.ToInt32 (dtP.Rows[0]["NrN"]);                        
                    }
                    else
                    {
                        btnSave.Enabled = true;
                        return;
                    }
                }
                else
                {
                   if (dtP.Rows[0]["Numer"] == System.DBNull.Value)
                   {
                        NrN = 0;
                   }
                   else
                   {
                        NrN = Convert.ToInt32(dtP.Rows[0]["Numer"]);
                   }
                }
                
                // The range is reserved at once. With Numer 120 and il 5, NumN is 125 and the
                // counter is set to 125, so this group's documents get 121 to 125.
                NumN = NrN +  (int)dtZest.Rows[0]["il"];
                
                const string SQL3 = "UPDATE fksNumeracjaDow SET Numer={0} WHERE (JK={1}) AND  (OkrSpr='{2}') AND (Typ='{3}')";
                SQLStr = string.Format(SQL3, NumN, _JK, _OkrSpr, SqlTxt(TypDow));
                CommonInfo.ExecuteNonQuerySQL(SQLStr);
            }
            else
            {
               // Batch numbering uses type-batch-sequence, for example X-17-1 and X-17-2 within
               // batch 17.
               nrM = TypDow.Trim() + "-" + napis + "-";
               
               //szukamy z paczki max kolejnego numeru w tym typie i wstawiamy do NrN
               if (cbPaczki.Text.Length>0)
               {
                   // For a reused batch, the sequence continues after the highest one already in
                   // it. An empty batch leaves NrN at 0.
                   SQLStr = string.Format("SELECT TOP 1 KNrDow=dbo.fk_KolejnyWNrDow(NrDow) FROM fktDowodyKs WHERE UID_fktPaczki = '{0}' ORDER BY dbo.fk_KolejnyWNrDow(NrDow) DESC", _UIDp);
                   dtP = CommonInfo.OpenSQLDataTable(SQLStr);
                   if (dtP.Rows.Count != 0)
                   {
                        NrN = Convert.ToInt32(dtP.Rows[0]["KNrDow"]);
                   }
               }
            }
            
            int i;
            // Each row is posted as one document, in order. With xMagOs checked, a row from
            // another warehouse first finishes the current batch (linking, 5→4 transfer, giving
            // back unused numbers) and then opens a new batch for that warehouse.
            for (i=0;i<dtZest.Rows.Count;i++)
            {
                //tu sprawdzamy numer magazynu 
                if (p !=  Convert.ToInt16(dtZest.Rows[i]["NrMag"]) && xMagOs.Checked)
                {
                    //tu mamy nowy magazyn
                        if (xPP.Checked)
                        {
                            lblUwagi.Text = "Paczka: " + napis + "  - łącze należnosci i zobowiązania";
                            Application.DoEvents();
                            // xPPf selects fk_NalZob_PPf instead of fk_NalZob_PP for linking
                            // receivables and payables in the batch being closed.
                            if (xPPf.Checked)
                            {
                                SQLStr = "EXEC fk_NalZob_PPf '{0}'";
                            }
                            else
                            {
                                SQLStr = "EXEC fk_NalZob_PP '{0}'";
                            }
                            CommonInfo.ExecuteNonQuerySQL(string.Format(SQLStr, _UIDp));
                        }

                        if (x54.Checked)
                        {
                            lblUwagi.Text = "Paczka: " + napis + "  - przenosze 5 -> 4";
                            Application.DoEvents();
                            // l45 is set on the batch before fk_P45 runs for it.
                            SQLStr = "UPDATE fktPaczki SET l45= 1 WHERE UID='{0}'";
                            lanroVio.CommonInfo.ExecuteNonQuerySQL (String.Format(SQLStr, _UIDp));

                            SQLStr = "EXEC fk_P45 '{0}',{1},'{2}',0,'{3}'";
                            lanroVio.CommonInfo.ExecuteNonQuerySQL (String.Format(SQLStr,_UIDp, _JK, _RokObr, SqlTxt(CommonInfo.LoginName)));
                        }
                    if (NumDow == 1)
                    {
                        SQLStr = string.Format("EXEC fk_NumDowTyp2 {0},'{1}','{2}'", _JK, _OkrSpr, SqlTxt(TypDow));
                        dtP = CommonInfo.OpenSQLDataTable(SQLStr);
                        // Unused reserved numbers are given back only if the counter still equals
                        // NumN, that is, if nothing else took numbers since. With NumN 125 and
                        // only 123 used, the counter goes back to 123; if it has moved on to 130,
                        // it stays there.
                        if (NrN < NumN && (int) dtP.Rows[0]["Numer"] == NumN)
                        {
                            const string SQL3 = "UPDATE fksNumeracjaDow SET Numer={0} WHERE (JK={1}) AND  (OkrSpr='{2}') AND (Typ='{3}')";
                            SQLStr = string.Format(SQL3, NrN, _JK,_OkrSpr, SqlTxt(TypDow));
                            CommonInfo.ExecuteNonQuerySQL(SQLStr);
                        }
                    }

                    //tworzymy nowa paczke w wyzej danej mies i roku
                    _UIDp = Guid.NewGuid();
                    // NrN restarts at 0 so that batch numbering begins at 1 in the new batch. With
                    // NumDow 1 it is replaced by the reservation below.
                    NrN = 0;

                    const string SQL1 = "INSERT INTO fktPaczki (UID, JK,OkrSpr,DataOtwarcia,Opis,Uzytkownik)\r\n" +
                                        "                             Values('{0}',{1},'{2}',dbo.Fn_DateWithoutTime(getdate()),'Transmisja z pliku XML {3}','{4}')";
                    SQLStr = string.Format(SQL1, _UIDp, _JK, _OkrSpr,(xMagOs.Checked)? " (mag: " + Convert.ToString(Convert.ToInt16(dtZest.Rows[i]["NrMag"])) + ")" :"",
                                           SqlTxt(CommonInfo.LoginName));

                    
                    try
                    {
                        lanroVio.CommonInfo.ExecuteNonQuerySQL (SQLStr);    
                    }
                    catch
                    {
                        MessageBox.Show("Błąd przy powstawaniu paczki ???","Uwaga",
                                        MessageBoxButtons.OK,MessageBoxIcon.Warning);
                        return;
                    }

                    SQLStr = string.Format("SELECT * FROM fktPaczki WHERE UID='{0}'",_UIDp);
                    dtP = CommonInfo.OpenSQLDataTable(SQLStr);
                    if (dtP.Rows.Count == 0)
                    {
                        MessageBox.Show("Błąd przy powstawaniu paczki ???","Uwaga",
                                        MessageBoxButtons.OK,MessageBoxIcon.Warning);
                        return;
                    }
                    // napis now holds the new batch's number, which the prefix rebuilt below uses.
                    napis = Convert.ToString (dtP.Rows[0]["NrPaczki"]);
                    
                }
                // A change of warehouse or type starts a new group, whose prefix and, with NumDow
                // 1, reserved range are set up from this row.
                if (p != Convert.ToInt16(dtZest.Rows[i]["NrMag"]) || TypDow != (string)dtZest.Rows[i]["TypDow"])
                  {
                    // The previous type's unused numbers are given back here unless the new-batch
                    // block above has already done so. This must run before TypDow is replaced,
                    // since the call and the update use the old type.
                    if (NumDow == 1 && !(xMagOs.Checked && p != Convert.ToInt16(dtZest.Rows[i]["NrMag"])))
                    {
                        SQLStr = string.Format("EXEC fk_NumDowTyp2 {0},'{1}','{2}'", _JK, _OkrSpr, SqlTxt(TypDow));
                        dtP = CommonInfo.OpenSQLDataTable(SQLStr);
                        if (NrN < NumN && (int) dtP.Rows[0]["Numer"] == NumN)
                        {
                            const string SQL3 = "UPDATE fksNumeracjaDow SET Numer={0} WHERE (JK={1}) AND  (OkrSpr='{2}') AND (Typ='{3}')";
                            SQLStr = string.Format(SQL3, NrN, _JK, _OkrSpr, SqlTxt(TypDow));
                            CommonInfo.ExecuteNonQuerySQL(SQLStr);
                        }
                    }
                    p = Convert.ToInt16(dtZest.Rows[i]["NrMag"]);
                    TypDow = (string)dtZest.Rows[i]["TypDow"];
                    if (NumDow == 1)
                    {
                        nrM = _DataOdO.ToString("MM") + "-";
                        nrM = nrM + TypDow.Trim() + "-";
          
                        const string SQL2 = "EXEC fk_NumDowTyp2 {0},'{1}','{2}',{3}";
                        // The new group's range is reserved with this row's il, as for the first
                        // group.
                        SQLStr = string.Format(SQL2, _JK, _OkrSpr, SqlTxt(TypDow), (int)dtZest.Rows[i]["il"]);
                        dtP = CommonInfo.OpenSQLDataTable(SQLStr);                
                    
                    
                        if ((int)dtP.Rows[0]["Bl"]==1)
                        {
                            if ( MessageBox.Show("Błąd w numeracji - ostatni numer dowodu  " + TypDow + ":" + Convert.ToString(dtP.Rows[0]["NrN"]) +
				                "     Czy kontynuować ?"	,"Uwaga",
                                MessageBoxButtons.YesNo,MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                            {
                                NrN = (int)dtP.Rows[0]["NrN"];                        
                            }
                            else
                            {
                                btnSave.Enabled = true;
                                return;
                            }
                        }
                        else
                        {
                            if (dtP.Rows[0]["Numer"] == System.DBNull.Value)
                            {
                                NrN = 0;
                            }
                            else
                            {
                                NrN =Convert.ToInt32 (dtP.Rows[0]["Numer"]);
                            }
                        }
                    
                        NumN = NrN +  (int)dtZest.Rows[i]["il"];
                    
                        const string SQL3 = "UPDATE fksNumeracjaDow SET Numer={0} WHERE (JK={1}) AND  (OkrSpr='{2}') AND (Typ='{3}')";
                        SQLStr = string.Format(SQL3, NumN, _JK, _OkrSpr, SqlTxt(TypDow));
                        CommonInfo.ExecuteNonQuerySQL(SQLStr);

                    }
                    else
                    {
                    nrM = TypDow.Trim() + "-" + napis + "-";
                    }
                    
                  }

                // NrN counts the documents numbered in the current group. NrDow keeps only the
                // first number formed, which is used at the end to find that document.
                NrN = NrN + 1;
                
                
                if (NrDow.Length == 0)
                {
                    NrDow = nrM + NrN.ToString().Trim();
                }
                
                // Rows with Lp 1 are posted by fk_TransObrot_algF_XML, which also gets the
                // calculation methods, the register and the chbZamJakoFa flag; other rows go to
                // fk_TransObrot_algD_XML. Empty currency or register boxes are written as a bare
                // SQL Null, and dates are passed as yyyyMMdd strings.
                if ( (int)dtZest.Rows[i]["Lp"]==1)
                {
                    lblUwagi.Text = "Paczka: " + napis + "   faktura: " + (string)dtZest.Rows[i]["Faktura"];
                    Application.DoEvents();

                    const string SQL1 = "EXEC fk_TransObrot_algF_XML '{0}',{1},'{2}',{3},{4},'{5}','{6}','{7:yyyyMMdd}','{8:yyyyMMdd}','{9}',{10},\r\n" +
                    "                       {11},{12},{13},{14}, null, {15}";
                    SQLStr = string.Format(SQL1, _UIDp, _JK, _RokObr, (int)dtZest.Rows[i]["ID"], (TypM>-1)?TypM:Convert.ToInt16(dtZest.Rows[i]["NrMag"]),_OkrSpr, SqlTxt(TypDow), 
                        (DateTime)dtpDataDow.Value, (DateTime)dtpDataKs.Value, SqlTxt(nrM + NrN.ToString().Trim()) ,
                        ((cbWaluta1.Text.Length==0) ? "Null":Convert.ToString(cbWaluta1.SelectedValue))
                        ,SposobLiczeniaFa,SposobLiczeniaPar,SposobLiczeniaWal,
                        ((cbRej.Text.Length==0) ? "Null":Convert.ToString(cbRej.SelectedValue))
                        , ((chbZamJakoFa.Checked==true)?1:0) );
                }
                else
                {
                    lblUwagi.Text = "Paczka: " + napis + "   dok: " + (string)dtZest.Rows[i]["Faktura"];
                    Application.DoEvents();
                    
                    const string SQL1 = "EXEC fk_TransObrot_algD_XML '{0}',{1},'{2}',{3},{4},'{5}','{6}','{7:yyyyMMdd}','{8:yyyyMMdd}','{9}',{10}";
                    SQLStr = string.Format(SQL1, _UIDp, _JK, _RokObr, (int)dtZest.Rows[i]["ID"], (TypM>-1)?TypM:Convert.ToInt16(dtZest.Rows[i]["NrMag"]),_OkrSpr, SqlTxt(TypDow), 
                        (DateTime)dtpDataDow.Value, (DateTime)dtpDataKs.Value, SqlTxt(nrM + NrN.ToString().Trim()),
                        ((cbWaluta1.Text.Length==0) ? "Null":Convert.ToString(cbWaluta1.SelectedValue))
                        );
                }
                
                dtP = new DataTable();
               // A result with no row, or with an il of NULL or 0, means nothing was posted for
               // this row, so its number is taken back. NrN 121 drops to 120, and the next row
               // gets 121 again.
               dtP = CommonInfo.OpenSQLDataTable(SQLStr);
               if ( dtP.Rows.Count == 0)
               {
                   NrN = NrN - 1;
               }
               else if (dtP.Rows[0]["il"] == System.DBNull.Value || (int)dtP.Rows[0]["il"] == 0)
               {
                   NrN = NrN - 1;
               }
            }
            
            // After the loop, the last group's unused numbers are given back under the same rule
            // as inside the loop.
            if (NumDow == 1)
            {
               SQLStr = string.Format("EXEC fk_NumDowTyp2 {0},'{1}','{2}'", _JK, _OkrSpr, SqlTxt(TypDow));
               dtP = CommonInfo.OpenSQLDataTable(SQLStr);
               if (NrN < NumN && (int) dtP.Rows[0]["Numer"] == NumN)
               {
                    const string SQL3 = "UPDATE fksNumeracjaDow SET Numer={0} WHERE (JK={1}) AND  (OkrSpr='{2}') AND (Typ='{3}')";
                    SQLStr = string.Format(SQL3, NrN, _JK, _OkrSpr, SqlTxt(TypDow));
                    CommonInfo.ExecuteNonQuerySQL(SQLStr);
               }
            }

            // Linking and the 5→4 transfer here apply to the last batch, which is the only one
            // when xMagOs is not checked.
            if (xPP.Checked)
            {
                lblUwagi.Text = "Paczka: " + napis + "  - łącze należnosci i zobowiązania";
                Application.DoEvents();
                if (xPPf.Checked)
                {
                    SQLStr = "EXEC fk_NalZob_PPf '{0}'";
                }
                else
                {
                    SQLStr = "EXEC fk_NalZob_PP '{0}'";
                }
                CommonInfo.ExecuteNonQuerySQL(string.Format(SQLStr, _UIDp));
            }

                        if (x54.Checked)
                        {
                            lblUwagi.Text = "Paczka: " + napis + "  - przenosze 5 -> 4";
                            Application.DoEvents();
                            SQLStr = "UPDATE fktPaczki SET l45= 1 WHERE UID='{0}'";
                            lanroVio.CommonInfo.ExecuteNonQuerySQL (String.Format(SQLStr, _UIDp));

                            SQLStr = "EXEC fk_P45 '{0}',{1},'{2}',0,'{3}'";
                            lanroVio.CommonInfo.ExecuteNonQuerySQL (String.Format(SQLStr,_UIDp, _JK, _RokObr, SqlTxt(CommonInfo.LoginName)));
                        }

            lblUwagi.Text = "Koniec";
                    Application.DoEvents();
            
            F_Paczki Fp = lanroVio.CommonInfo.FindFormOpen<F_Paczki>();
            if (Fp != null)
            {
                Fp.Odsw = true;
                // this._UIDp is the form field, and _UIDp is the last batch used here. The batch
                // list is moved to that batch when the field was empty or differs from it.
                if (this._UIDp == Guid.Empty || this._UIDp != _UIDp)
                {
                    Fp.UIDp = _UIDp;
                }
            }

            F_Dokumenty Fd = lanroVio.CommonInfo.FindFormOpen<F_Dokumenty>();
            if (Fd != null)
            {
                Fd.Odsw = true;
                // When the run stayed in the batch held by the field, the document list is
                // positioned on the first document posted, found by its number.
                if (this._UIDp != Guid.Empty && this._UIDp == _UIDp)
                {
                    dtP = new DataTable();
                    SQLStr =  string.Format("SELECT UID FROM fktDowodyks WHERE (UID_fktPaczki='{0}') AND (NrDow='{1}')",_UIDp, SqlTxt(NrDow));
                    dtP = CommonInfo.OpenSQLDataTable(SQLStr);
                    if (dtP.Rows.Count > 0)
                    {
                        Fd.UIDd = (Guid)dtP.Rows[0]["UID"]; 
                    }
                }
            }

            // Any open report form is closed before a new one is opened for this period, as a
            // child of the same MDI parent.
            F_PrintFR Fi =  lanroVio.CommonInfo.FindFormOpen<F_PrintFR>();
            if (Fi != null)
            {
               Fi.Close();
            }
            
            F_PrintFR f3 = new F_PrintFR(F_PrintFR.zest.fk_TrObrRENRONEX_XML);
            f3.Text = f3.Text + "    Transmisja danych z pliku w formacie  P88-Obrót-XML";
            f3.CurrName = "Transmisja danych z pliku w formacie  P88-Obrót-XML";
            f3.CurrTextID1 = _OkrSpr;
            f3.ReportFriendlyName = "Transmisja danych z pliku w formacie P88-Obrót-XML";
            f3.MdiParent = this.MdiParent;
            f3.Show();
        }
    }
}
