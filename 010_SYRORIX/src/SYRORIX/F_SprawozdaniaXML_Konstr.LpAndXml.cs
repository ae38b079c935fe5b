/*
 * Manages a form's number-list grid, backed by fkrZest_lp rows, with add, edit, delete, refresh,
 * fill and clear actions. It also moves a report construction between the database and XML files.
 * A construction is the fkrZest rows for the current _Zest, _JK and _RokObr, each with child rows
 * in fkrZest_k, fkrZest_w and fkrZest_z that point back through the parent's UID. Export gathers
 * these into a P88KonstrSpr object and writes it to a chosen file. Import reads such a file,
 * checks it, calls Zeruj1 and inserts fresh rows; copying from the previous period does the same
 * from the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using Microsoft.Data.SqlClient;
using System.Xml.Serialization;
using gnCommonControls;
using sellaVex;
using lanroVio;

namespace SYRORIX
{
    public partial class F_SprawozdaniaXML_Konstr : Form
    {
    /// <summary>
    /// Doubles each single quote so a value can sit inside a '...' SQL literal, e.g. a'b becomes
    /// a''b; null stays null, and String.Format then writes it as empty text.
    /// </summary>
    private static string SqlText(string value) => value?.Replace("'", "''");

    //  ********************************************************
private void AddEdit5 (bool addNew)
    {        
    // A true result from the rights check ends the method before any dialog opens.
    if (CommonInfo.LoginHasAppsRights("F", true)) return;
    int ID = -1;
    if (!addNew)  
      {
      if (bsS5.Count == 0) return;
      // Editing takes the ID of the grid's current row; adding passes -1 to the dialog instead.
      ID = (int)((DataRowView)bsS5[bsS5.Position])["ID"];
      }
    using F_SprawozdaniaXML_Konstr_AddLp frm = new F_SprawozdaniaXML_Konstr_AddLp (ID,_Zest,_JK, _RokObr, _RokObrP);    
    if (frm.ShowDialog() == DialogResult.OK)
      {
      RefreshIt5();  
      // After an add the new row's ID is not known here, so it is taken as the highest ID with the
      // same JK, Zestawienie and both years (ORDER BY ID DESC, first row); if nothing is found ID
      // stays -1 and the position is left alone.
      if (ID == -1)
        {
        string sql = @"SELECT * FROM fkrZest_Lp
                        WHERE (JK={0}) AND  (Zestawienie={1}) AND (RokObr='{2}') AND  (RokObrP='{3}') ORDER BY ID DESC";
        DataTable temptab = CommonInfo.OpenSQLDataTable(String.Format(sql, [_JK, _Zest, SqlText(_RokObr), SqlText(_RokObrP)]),false,null);
        if (temptab.Rows.Count > 0) Int32.TryParse(temptab.Rows[0]["ID"].ToString(),out ID);
        }
      if (ID != -1)
        {
        // Find gives -1 when the ID is not in the refreshed list, and then the position stays
        // where RefreshIt5 put it.
        int pos = bsS5.Find("ID", ID);
        if (pos >= 0) bsS5.Position = pos;            
        }    
      }
    }
       //--------------------------------------------------------------
        private void DeleteIt5()
    {
        if (CommonInfo.LoginHasAppsRights("F", true)) return;
        if (bsS5.Current == null)  return;
        if (!MsgBox.YesNo("Czy na pewno chcesz usunąć aktualną pozycje ?", "Uwaga"))  return;
        // The row above the deleted one is remembered so the cursor can return to it; deleting the
        // first row or the only row leaves ID at -1.
        int ID = -1;
        if (bsS5.Count > 1)
        {
            if (bsS5.Position > 0) ID = (int)((DataRowView)bsS5[bsS5.Position - 1])["ID"];
        }
        try
        {
            bsS5.RemoveCurrent();
            // EndEdit commits the pending removal in the binding source before daS5.Update sends
            // the changes in dtS5 to the database.
            bsS5.EndEdit();
            daS5.Update(dtS5);
            dgMain5.Focus();
        }
        catch (SqlException ex) { lanroVio.CommonInfo.SQLErrorHandlerMsg(ex); LpLp(); }
        if (ID != -1)
        {
            int pos = bsS5.Find("ID", ID);
            if (pos >= 0) bsS5.Position = pos;
        }
    }

    private void btnEdit5_Click(object sender, EventArgs e)
    {
        AddEdit5(false);
    }
    
    private void btnAdd5_Click(object sender, EventArgs e)
    {
        AddEdit5( true);
    }

    private void btnDelete5_Click(object sender, EventArgs e)
    {
        DeleteIt5();
    }

    private void btnExportToCSV5_Click(object sender, EventArgs e)
    {
         CommonInfo.ExtractDatagridToCSV(dgMain5, null, false, true, false, false);
    }

    private void btnRefresh5_Click(object sender, EventArgs e)
    {
        RefreshIt5();
    }

    private void RefreshIt5()
    {
      // The current row's ID is saved before LpLp and searched for again afterwards; with no
      // current row, or one row or none after the reload, the position is not restored.
      int rec = -1;    
      if (bsS5.Current != null)  
        {
        rec = (int)((DataRowView)bsS5.Current)["ID"];
        }
    LpLp();
    if (bsS5.Count > 1)
        if (rec != -1) 
        {
            int pos = bsS5.Find("ID", rec);
            if (pos >= 0) bsS5.Position = pos;
        }        
    }

    /// <summary>
    ///  Wstawienie lpp
    /// </summary>
    private void WstawLp5_Click(object sender, EventArgs e)
    {
   
        // One batch for the current keys: the DELETE clears the list for RokObrP, then the INSERT
        // copies each fkrZest row of RokObr, using its Lp as both Lp and LpP and writing RokObrP
        // as the year. {3} appears in both statements, so both use the same RokObrP.
        string insertSQL = @"DELETE  FROM fkrZest_lp  
            WHERE (Zestawienie ={0}) AND (JK ={1}) AND (RokObr = '{2}') AND (RokObrP = '{3}');
            INSERT INTO fkrZest_lp (JK,Zestawienie,RokObr,Lp,RokObrP,LpP)
            SELECT JK,Zestawienie,RokObr,Lp,'{3}',Lp FROM fkrZest
            WHERE (Zestawienie ={0}) AND (JK ={1}) AND (RokObr = '{2}');";

        CommonInfo.ExecuteNonQuerySQL(String.Format(insertSQL, [_Zest, _JK, SqlText(_RokObr), SqlText(_RokObrP)]));
        LpLp();   
        }

    private void ZerujLp5_Click(object sender, EventArgs e)
    {
        // Only the DELETE half of WstawLp5_Click, so the list for these keys ends up empty before
        // LpLp is called.
        string insertSQL = @"DELETE  FROM fkrZest_lp  
            WHERE (Zestawienie ={0}) AND (JK ={1}) AND (RokObr = '{2}') AND (RokObrP = '{3}')";
        CommonInfo.ExecuteNonQuerySQL(String.Format(insertSQL, [_Zest, _JK, SqlText(_RokObr), SqlText(_RokObrP)]));
        LpLp();   
    }

    private void F_SprawozdaniaXML_Konstr_FormClosed(object sender, FormClosedEventArgs e)
    {
        // odswPoziom decides whether Poziomy runs before the form settings are saved on close.
        if (odswPoziom)   Poziomy();
        frmSettings.SaveSettings(this);
    }

     private void btnXML_Click(object sender, EventArgs e)
    {
        P88KonstrSpr Sprawozdanie = new P88KonstrSpr();
        Sprawozdanie.Numer = _Zest;
        Sprawozdanie.Nazwa = lblSprawozdanie.Text;
        // DataOd is read from the dtRokObr row at the combo box's selected index, so the combo
        // items and dtRokObr rows must be in the same order.
        Sprawozdanie.DataOd = (DateTime)dtRokObr.Rows[cbOkr.SelectedIndex]["DataOd"];
        string sql = @"SELECT * FROM fkrZest  
                WHERE (Zestawienie={0}) AND (JK={1}) AND (RokObr= '{2}') ORDER BY Lp";
        DataTable temptab = CommonInfo.OpenSQLDataTable(String.Format(sql, [_Zest, _JK, SqlText(_RokObr)]), false, null);
    // With no fkrZest rows nothing is built and no save dialog appears.
    if (temptab.Rows.Count > 0)
        {
        string sql1;

        List<PozycjaSpr> pozycjeSprawozdania = new List<PozycjaSpr>();
        // For each position, three queries keyed by its UID load the accounts, rows and
        // cross-references; a list is left unset when its query returns no rows.
        for (int i = 0; i < temptab.Rows.Count; i++)
            {
            PozycjaSpr poz = new PozycjaSpr();
            poz.Lp = (Int16)temptab.Rows[i]["Lp"];
            poz.Nazwa = (string)temptab.Rows[i]["Nazwa"];
            // DBNull in Algorytm becomes an empty string and DBNull in Warunek becomes 0.
            if (temptab.Rows[i]["Algorytm"] == DBNull.Value) poz.Algorytm = ""; else poz.Algorytm = (string)temptab.Rows[i]["Algorytm"];
            if (temptab.Rows[i]["Warunek"] == DBNull.Value) poz.Warunek = 0; else poz.Warunek = (Int32)temptab.Rows[i]["Warunek"];
            sql1 = String.Format(@"SELECT * FROM fkrZest_k 
                    WHERE UID_fkrZest='{0}' ORDER BY Konto", (Guid)temptab.Rows[i]["UID"]);
            DataTable temptab1 = CommonInfo.OpenSQLDataTable(sql1, false, null);
            if (temptab1.Rows.Count > 0)
            {
                List<Konto> pkonta = new List<Konto>();
                for (int r = 0; r < temptab1.Rows.Count; r++)
                {
                    Konto k = new Konto();
                    k.Znak = (string)temptab1.Rows[r]["Znak"];
                    k.Typ = (string)temptab1.Rows[r]["Typ"];
                    k.Ko = (string)temptab1.Rows[r]["Konto"];
                    // A missing Dotyczy is exported as 0.
                    if (temptab1.Rows[r]["Dotyczy"] == DBNull.Value) k.Dotyczy = 0; else k.Dotyczy = (byte)temptab1.Rows[r]["Dotyczy"];
                    pkonta.Add(k);
                }
                poz.Konta = pkonta;
            }
            sql1 = String.Format(@"SELECT * FROM fkrZest_w 
                    WHERE UID_fkrZest='{0}' ORDER BY Wiersz", (Guid)temptab.Rows[i]["UID"]);
            temptab1 = CommonInfo.OpenSQLDataTable(sql1, false, null);
            if (temptab1.Rows.Count > 0)
            {
                List<Wiersz> pwiersze = new List<Wiersz>();
                for (int r = 0; r < temptab1.Rows.Count; r++)
                {
                    Wiersz wr = new Wiersz();
                    wr.Znak = (string)temptab1.Rows[r]["Znak"];
                    wr.W = (Int16)temptab1.Rows[r]["Wiersz"];
                    pwiersze.Add(wr);
                }
                poz.Wiersze = pwiersze;
            }
            sql1 = String.Format(@"SELECT * FROM fkrZest_z
                    WHERE UID_fkrZest='{0}' ORDER BY Zestawienie,Wiersz,Kolumna", (Guid)temptab.Rows[i]["UID"]);
            temptab1 = CommonInfo.OpenSQLDataTable(sql1, false, null);
            if (temptab1.Rows.Count > 0)
            {
                List<Zest> pza = new List<Zest>();
                for (int r = 0; r < temptab1.Rows.Count; r++)
                {
                    // Rows missing Zestawienie, Wiersz or Kolumna are skipped. A missing Znak
                    // becomes "+" and a missing Okres becomes 0, which the import turns back into
                    // Null.
                    if (temptab1.Rows[r]["Zestawienie"] != DBNull.Value && temptab1.Rows[r]["Wiersz"] != DBNull.Value && temptab1.Rows[r]["Kolumna"] != DBNull.Value)
                    {
                        Zest wz = new Zest();
                        if (temptab1.Rows[r]["Znak"] != DBNull.Value) wz.Znak = (string)temptab1.Rows[r]["Znak"];
                        else wz.Znak = "+";
                        wz.Z = (int)temptab1.Rows[r]["Zestawienie"];
                        wz.W = (Int16)temptab1.Rows[r]["Wiersz"];
                        wz.K = (Int16)temptab1.Rows[r]["Kolumna"];
                        if (temptab1.Rows[r]["Okres"] != DBNull.Value) wz.O = (int)temptab1.Rows[r]["Okres"];
                        else wz.O = 0;
                        pza.Add(wz);
                    }
                }
                poz.Zest = pza;
            }
            pozycjeSprawozdania.Add(poz);
            }
    Sprawozdanie.PozycjeSpr = pozycjeSprawozdania;
    SaveFileDialog saveFileDlg = new SaveFileDialog();
    // The suggested name is Plik, then _Plik1 when Plik1 is not empty, then _ and RokObr; e.g.
    // Plik "A", Plik1 "B" and RokObr "R1" give A_B_R1.XML.
    string filename = Plik;
    if (Plik1.Length > 0) filename +=  "_" + Plik1;
    saveFileDlg.FileName = filename + "_" + _RokObr +  ".XML";
    saveFileDlg.Title = "Zapisz kpnstrukcje sprawozdania finansowego jako..";
    saveFileDlg.DefaultExt = ".xml";
    saveFileDlg.Filter = "Pliki XML|*.xml";
    // Cancelling the dialog discards the built object without writing anything.
    if (saveFileDlg.ShowDialog() != DialogResult.OK) return;      // save: no file selected

    // The writer is flushed and the confirmation shown before the using block closes the file.
    using (StreamWriter fs = new StreamWriter(saveFileDlg.FileName))
        {
        XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
        ns.Add("", "");
        lanroVio.XmlSerializer<P88KonstrSpr> xmlSerializer = new lanroVio.XmlSerializer<P88KonstrSpr>();
        xmlSerializer.Serialize(fs, Sprawozdanie, ns);
        fs.Flush();
        MessageBox.Show("Zapisano");
        }
        }
    }

    private void btnWczytXML_Click(object sender, EventArgs e)
    {
        string aktDir = Path.GetDirectoryName(Application.ExecutablePath);
        string filename = Plik;
        if (Plik1.Length > 0) filename +=  "_" + Plik1;
        OpenFileDialog fileDialog = new OpenFileDialog();
        // The filter first offers files starting with the same name prefix the export suggests,
        // then any XML file; the dialog opens in the executable's folder.
        fileDialog.Filter = filename + "*.XML|" + filename + "*.XML|Pliki XML|*.XML";
        fileDialog.InitialDirectory = aktDir;
        if (fileDialog.ShowDialog() == DialogResult.OK)
            {
            ReadFromXML(fileDialog.FileName);
            }
        }

    private void ReadFromXML(string xmlFileName)
    {
        // frm is declared outside the try so the catch can close the progress window if it was
        // already shown.
        F_ProgressForm frm = null;
        try
        {
        P88KonstrSpr formSpr = new P88KonstrSpr();
        lanroVio.XmlSerializer<P88KonstrSpr> xmlSerializer = new lanroVio.XmlSerializer<P88KonstrSpr>();
        using (FileStream xmlStream = new FileStream(xmlFileName, FileMode.Open, FileAccess.Read))
        using (XmlReader rd = XmlReader.Create(xmlStream))
            formSpr = (P88KonstrSpr)xmlSerializer.Deserialize(rd);
        //------------------------   sprawdzenie czy to oprtaty o tym kodzie
        if (formSpr.kodFormularza.KodSystemowy != "P88XML_KonstrSpr")
        {
            MessageBox.Show("Błedny typ formularza konstrukcji sprawozdania");
            return;
        }
        // A file is refused when its form code is not P88XML_KonstrSpr or its Numer differs from
        // _Zest; both checks run before anything is deleted.
        if (_Zest != formSpr.Numer)
        {
            MessageBox.Show("W pliku XML jest inne sprawozdanie !!!\n" + formSpr.Nazwa);
            return;
        }

        // An empty position list or a No answer also stops here, before Zeruj1 runs.
        if (formSpr.PozycjeSpr.Count == 0)  return;
        if (MessageBox.Show("W pliku XML jest sprawozdanie obowiązujące od dnia: " + formSpr.DataOd.ToString("dd-MM-yyyy") +
                            "\n Czy wpisać je w kontrukcje roku obrotowego: " + _RokObr + "  ?",
                            "Uwaga", MessageBoxButtons.YesNo) == DialogResult.No)   return;

        frm = new F_ProgressForm();
        frm.HideProgressBar = true;
        frm.StepMsg = "Wczytanie pliku ";
        frm.InfoMsg = "Konstrukcja sprawozdania finansowego";
        frm.Show();
        // DoEvents lets the progress window paint before the insert loop keeps the UI thread busy.
        Application.DoEvents();

        // Zeruj1 runs before any insert. Each position then gets a new GUID, used as its UID and
        // as UID_fkrZest for all of its child rows, so the children are linked without reading
        // anything back.
        Zeruj1();
        Guid uuid = new Guid();
        for (int i = 0; i < formSpr.PozycjeSpr.Count; i++)
        {
            uuid = Guid.NewGuid();
            string sql = @"INSERT INTO fkrZest (UID,JK,Zestawienie,RokObr,Lp,Nazwa,Algorytm,Warunek)
                        Values('{0}',{1},{2},'{3}',{4},'{5}','{6}',{7})";
            CommonInfo.ExecuteNonQuerySQL(String.Format(sql, [uuid, _JK, _Zest, SqlText(_RokObr), formSpr.PozycjeSpr[i].Lp, SqlText(formSpr.PozycjeSpr[i].Nazwa), SqlText(formSpr.PozycjeSpr[i].Algorytm), formSpr.PozycjeSpr[i].Warunek]));
               
            for (int r = 0; r < formSpr.PozycjeSpr[i].Konta.Count; r++)
            {
                Konto ko = formSpr.PozycjeSpr[i].Konta[r];
                sql = @"INSERT INTO fkrZest_k (UID_fkrZest,Znak,Typ,Konto,Dotyczy)
                            Values('{0}','{1}','{2}','{3}',{4})";
                CommonInfo.ExecuteNonQuerySQL(String.Format(sql, [uuid, SqlText(ko.Znak), SqlText(ko.Typ), SqlText(ko.Ko), ko.Dotyczy]));
            }
                
            for (int r = 0; r < formSpr.PozycjeSpr[i].Wiersze.Count; r++)
            {
                Wiersz wi = formSpr.PozycjeSpr[i].Wiersze[r];
                CommonInfo.ExecuteNonQuerySQL(String.Format(@"INSERT INTO fkrZest_w (UID_fkrZest,Znak,Wiersz)
                            Values('{0}','{1}',{2})", uuid, SqlText(wi.Znak), wi.W));
            }
            for (int r = 0; r < formSpr.PozycjeSpr[i].Zest.Count; r++)
            {
                Zest za = formSpr.PozycjeSpr[i].Zest[r];
                sql = @"INSERT INTO fkrZest_z (UID_fkrZest,Znak,Zestawienie,Wiersz,Kolumna,Okres)
                            Values('{0}','{1}',{2},{3},{4},{5})";
                // Okres 0 is written as SQL Null, so rows exported with a missing Okres get Null
                // again.
                CommonInfo.ExecuteNonQuerySQL(String.Format(sql, [uuid, SqlText(za.Znak), za.Z, za.W, za.K, za.O == 0 ? "Null" : za.O.ToString()]));
                    }
                }
        
        // Poziomy runs after all positions are inserted and before RefreshIt1 reloads the view.
        Poziomy();
        RefreshIt1();
        frm.Close();
        }
        catch(Exception ex)
        {
        // Any exception, such as a missing file or XML that cannot be read, closes the progress
        // window if it exists and shows the message.
        frm?.Close();
        MessageBox.Show("Błąd importu XML: " + ex.Message);
        }

    }

    private void btnWczytPoprzeRok_Click(object sender, EventArgs e)
    {
        string sql = @"SELECT * FROM tblOkresySpraw
                WHERE DataOd < '{0}' ORDER BY DataOd DESC";
        // The previous period is the tblOkresySpraw row with the latest DataOd before the selected
        // period's DataOd, passed as yyyyMMdd text.
        DataTable dtRokPop = CommonInfo.OpenSQLDataTable(String.Format(sql,((DateTime)dtRokObr.Rows[cbOkr.SelectedIndex]["DataOd"]).ToString("yyyyMMdd")),false,null);
        // When no earlier period exists nothing is cleared or copied.
        if (dtRokPop.Rows.Count > 0)
        {
            string rokObr = SqlText((string)dtRokPop.Rows[0]["Symbol"]);
            string rokObrAkt = SqlText(_RokObr);

            // Zeruj1 runs before copying, and the copy takes its source rows from the earlier
            // year, rokObr.
            Zeruj1();
                      
            // Parent rows are copied with RokObr replaced by the current year; UID is not in the
            // column list, so each copy's UID comes from the table itself.
            sql = @"INSERT INTO fkrZest (JK, RokObr, Zestawienie, Lp, Lp1,  Poziom, Nazwa, Algorytm, Warunek)
                SELECT JK, '{0}', Zestawienie, Lp, Lp1, Poziom, Nazwa, Algorytm, Warunek
                FROM fkrZest
                WHERE (JK={1}) AND (RokObr= '{2}') AND (Zestawienie={3})  ORDER By Lp";
            CommonInfo.ExecuteNonQuerySQL(String.Format(sql,rokObrAkt,_JK,rokObr,_Zest));
            // Old and new parents have different UIDs, so each source parent is joined to its copy
            // by equal Nazwa, Lp, Poziom and Algorytm, with null counted as empty. If two parents
            // share all four, each one's children are attached to both copies. A null Dotyczy is
            // stored as 0.
            sql = @"INSERT INTO fkrZest_k (UID_fkrZest, Konto, Typ, Znak, Dotyczy, OE, WarPM)
                SELECT  d.UID, k.Konto,  k.Typ, k.Znak, IsNull(k.Dotyczy,0), k.OE, k.WarPM
                FROM fkrZest s INNER JOIN fkrZest d
                ON s.Nazwa =d.Nazwa AND s.Lp=d.Lp AND IsNull(s.Algorytm,'')=IsNull(d.Algorytm,'')  AND s.Poziom= d.Poziom
                INNER JOIN fkrZest_k k ON s.UID = k.UID_fkrZest
                WHERE (s.JK = {0}) AND (s.RokObr='{1}') AND (s.Zestawienie={2}) AND
	            (d.JK={0})  AND (d.RokObr='{3}') AND (d.Zestawienie={2})
                ";
            CommonInfo.ExecuteNonQuerySQL(String.Format(sql,_JK,rokObr,_Zest,rokObrAkt));
            // Rows in fkrZest_w are copied with the same parent matching as the accounts.
            sql = @"INSERT INTO fkrZest_w (UID_fkrZest, Wiersz, Znak)
                SELECT  d.UID, w.Wiersz, w.Znak
                FROM fkrZest s INNER JOIN fkrZest d
                ON s.Nazwa =d.Nazwa AND s.Lp=d.Lp AND  IsNull(s.Algorytm,'')=IsNull(d.Algorytm,'')   AND s.Poziom= d.Poziom
                INNER JOIN fkrZest_w w ON s.UID = w.UID_fkrZest
                WHERE (s.JK = {0}) AND (s.RokObr='{1}') AND (s.Zestawienie={2}) AND
	            (d.JK={0})  AND (d.RokObr='{3}') AND (d.Zestawienie={2})
                ";
            CommonInfo.ExecuteNonQuerySQL(String.Format(sql,_JK,rokObr,_Zest,rokObrAkt));
            // Cross-references in fkrZest_z use the same matching, and Okres is copied as stored,
            // Null included.
            sql = @"INSERT INTO fkrZest_z (UID_fkrZest, Wiersz, Znak, Zestawienie, Kolumna, Okres)
                SELECT  d.UID, w.Wiersz, w.Znak, w.Zestawienie ,w.Kolumna, w.Okres
                FROM fkrZest s INNER JOIN fkrZest d
                ON s.Nazwa =d.Nazwa AND s.Lp=d.Lp AND  IsNull(s.Algorytm,'')=IsNull(d.Algorytm,'')   AND s.Poziom= d.Poziom
                INNER JOIN fkrZest_z w ON s.UID = w.UID_fkrZest
                WHERE (s.JK = {0}) AND (s.RokObr='{1}') AND (s.Zestawienie={2}) AND
	            (d.JK={0})  AND (d.RokObr='{3}') AND (d.Zestawienie={2})
                ";
            CommonInfo.ExecuteNonQuerySQL(String.Format(sql,_JK,rokObr,_Zest,rokObrAkt));
            // RefreshIt1 runs only when a previous period was found and copied.
            RefreshIt1(); 
        }
    }
}

}
