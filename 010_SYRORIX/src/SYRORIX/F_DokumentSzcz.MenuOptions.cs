/*
 * Edits a posted document (dowód) and its lines on a form that shares fields set in the Load
 * handler. The Load handler reads the package, the reporting period, the year range around it and
 * the JK settings, then binds the header and the Wn/Ma totals. NrDow assigns a new document number
 * whenever the type changes. Two numbering schemes exist: a running number inside the package, and
 * a monthly number kept in fksNumeracjaDow. The remaining handlers open dialogs or MDI forms for
 * the current detail row, then reload through LoadData, LoadDetailData, OdswPD and WnMa.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using lanroVio;

namespace SYRORIX
{
    public partial class F_DokumentSzcz : Form
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil. A null stays null and so interpolates as nothing.
        /// </summary>
        private static string SqlText(string value) => value?.Replace("'", "''");

        private void F_DokumentSzcz_Load(object sender, EventArgs e) {
            // Napis is the text the combo shows, built as type plus name with nulls turned into
            // empty text. Typ is what the combo stores as its value.
            dtTyp = CommonInfo.OpenSQLDataTable("select Napis=IsNull(Typ,'')+' - '+IsNull(Nazwa,''), * from fksTypyDow ORDER BY Typ", false);
            cbTyp.DisplayMember = "Napis";
            cbTyp.ValueMember = "Typ";
            cbTyp.DataSource = dtTyp;
            dtSK = CommonInfo.OpenSQLDataTable("select Napis=IsNull(Nazwa,'')+' ('+IsNull(SK,'')+')', * from fksAutomaty ORDER BY Nazwa", false);
            cbSK.DisplayMember = "Napis";
            cbSK.ValueMember = "SK";
            cbSK.DataSource = dtSK;
            // The SK combo starts with no selection. A value is chosen only later, by NrDow from
            // the type's default.
            cbSK.SelectedItem = null;
            
            // Locates the package through the document UID. The JK, period and package number set
            // here drive every query that follows.
            DataTable dtPaczki=CommonInfo.OpenSQLDataTable($"select p.JK,p.NrPaczki,p.OkrSpr,p.Opis,d.Typ from fktDowodyKs d INNER JOIN fktPaczki p ON d.UID_fktPaczki =p.UID\r\n                WHERE d.UID='{_UIDd}'", false);
            if (dtPaczki.Rows.Count > 0)
            {
                _JK = (short)dtPaczki.Rows[0]["JK"];
                _OkrSpr = (string)dtPaczki.Rows[0]["OkrSpr"];
                LOkr.Text = _OkrSpr;
                TypD = (string)dtPaczki.Rows[0]["Typ"];
                _NrPaczki = (int)dtPaczki.Rows[0]["NrPaczki"];
                LPaczka.Text = _NrPaczki.ToString();
                if (dtPaczki.Rows[0]["Opis"] != System.DBNull.Value)
                    LPaczka.Text += " - " + (string)dtPaczki.Rows[0]["Opis"];
            }
            // Depends on the _OkrSpr just read. If the package query returned no row, _OkrSpr
            // keeps its earlier value.
            dtPaczki = CommonInfo.OpenSQLDataTable($"SELECT DataOd,DataDo FROM fksOkresySpraw  WHERE Symbol='{SqlText(_OkrSpr)}'", false);
            if (dtPaczki.Rows.Count > 0)
            {
                _DataOd = (DateTime)dtPaczki.Rows[0]["DataOd"];
                _DataDo = (DateTime)dtPaczki.Rows[0]["DataDo"];               
            }
            // Finds the row whose DataOd..DataDo range contains the period start. That gives the
            // wider range _DataOdR.._DataDoR and the symbol _RokObr, which numbering case 1, OE9
            // and the account forms use.
            dtPaczki = CommonInfo.OpenSQLDataTable($"SELECT DataOd,DataDo,Symbol FROM tblOkresySpraw  WHERE '{_DataOd.ToString("yyyyMMdd")}' BETWEEN DataOd AND DataDo", false);
            if (dtPaczki.Rows.Count > 0)
            {
                _DataOdR = (DateTime)dtPaczki.Rows[0]["DataOd"];
                _DataDoR = (DateTime)dtPaczki.Rows[0]["DataDo"];
                _RokObr = (string)dtPaczki.Rows[0]["Symbol"];
            }
            dtPaczki = CommonInfo.OpenSQLDataTable($"SELECT Nazwa,NumDow=IsNull(NumDow,0),AutRezNum=IsNull(AutRezNum,0) FROM fksJednKalk  WHERE JK={_JK}", false);
            if (dtPaczki.Rows.Count > 0)
            {
                LJedn.Text = Convert.ToString(_JK) + " - " + (string)dtPaczki.Rows[0]["Nazwa"];
                // Convert.ToByte accepts whatever numeric type the column holds. IsNull in the
                // query turns a missing setting into 0.
                _NumDow =Convert.ToByte(dtPaczki.Rows[0]["NumDow"]);
                _AutRezNum= Convert.ToByte(dtPaczki.Rows[0]["AutRezNum"]);
                // Reserving numbers applies only when the unit both numbers documents per period
                // and allows reservations. Both flags must be 1.
                if (_AutRezNum ==1 && _NumDow==1)
                   btnRezerwacja.Visible = true;
            }
            // The bindings below and the dt.Columns MaxLength reads run after this call, so the
            // NrDow and OpisOpGosp columns must exist by then.
            LoadData(Guid.Empty);
            dtpDataDow.DataBindings.Add("Value", bs, "DataDow", true, DataSourceUpdateMode.OnPropertyChanged);
            dtpDataKs.DataBindings.Add("Value", bs, "DataKs", true, DataSourceUpdateMode.OnPropertyChanged);
            dtpDataOper.DataBindings.Add("Value", bs, "DataOperacji", true, DataSourceUpdateMode.OnPropertyChanged);
            cbTyp.DataBindings.Add("SelectedValue", bs, "Typ", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNrDow.DataBindings.Add("Text", bs, "NrDow", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNrDow.MaxLength = dt.Columns["NrDow"].MaxLength;
            tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
            tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
            // The Wn/Ma totals bind to bsWnMa, not bs, and show two decimals through the N2
            // format.
            SwnB.DataBindings.Add("Text", bsWnMa, "WnB",true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            SmaB.DataBindings.Add("Text", bsWnMa, "MaB",true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            SwnP.DataBindings.Add("Text", bsWnMa, "WnP", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            SmaP.DataBindings.Add("Text", bsWnMa, "MaP", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            SaldoB.DataBindings.Add("Text", bsWnMa, "SaldoB",true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            SaldoP.DataBindings.Add("Text", bsWnMa, "SaldoP", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            tbOpisOpGosp.DataBindings.Add("Text", bs, "OpisOpGosp", true, DataSourceUpdateMode.OnPropertyChanged);            
            tbOpisOpGosp.MaxLength = dt.Columns["OpisOpGosp"].MaxLength;
            tbKwotaOpGosp.DataBindings.Add("Text", bs, "KwotaOpGosp", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            // This limit is a fixed 15 characters. It does not come from a column the way the
            // NrDow and OpisOpGosp limits do.
            tbKwotaOpGosp.MaxLength = 15;
        }

        private void dgMain_DoubleClick(object sender, EventArgs e)
        {
            AddEdit(false, false);
        }

        private void cbTyp_Leave(object sender, EventArgs e)
        {      
            NrDow();
        }

        private void cbTyp_SelectedValueChanged(object sender, EventArgs e)
        {
            // Focus returns true only when the combo actually takes input focus. Selection changes
            // made while it cannot take focus therefore do not renumber.
            if (cbTyp.Focus())
                NrDow();
        }

        private void btnRezerwacja_Click(object sender, EventArgs e)
        {
            // Does nothing when the document source has no current row.
            if (!(bs.Current is DataRowView drv)) return;
            if (drv["Typ"] != System.DBNull.Value)
            {
                // Looks up the numbering row for this JK, period and type. The reservation dialog
                // opens only when that row exists and has a UID.
                DataTable dt1 = CommonInfo.OpenSQLDataTable( "SELECT UID  FROM fksNumeracjaDow\r\n                        WHERE (JK = " + _JK + ") AND (OkrSpr = '" + SqlText(_OkrSpr) + "') AND (Typ = '" + SqlText((string)drv["Typ"]) + "')", false);
                if (dt1.Rows.Count > 0)
                {
                    if (dt1.Rows[0]["UID"] != System.DBNull.Value)
                    {
                        using F_NumDow_Add okno = new F_NumDow_Add((Guid)dt1.Rows[0]["UID"], _JK, _OkrSpr);
                        okno.ShowDialog();
                    }
                }
            }
        }
        void NrDow()
        {
            // With no type chosen, tries to put the user back in the combo and stops. Any
            // exception thrown by Focus is ignored.
            if (cbTyp.Text.Length == 0)
            {
                try
                {
                    cbTyp.Focus();
                }
                catch { }
                return;
            }
            // Renumbering happens only when the chosen type differs from the one last numbered.
            // Leaving the combo with the same type keeps the current number.
            if ((string)cbTyp.SelectedValue != TypD)
            {
                int i = 0;
                DataTable dt1;
                if (_NumDow == 1)
                {
                    // Under period numbering, a number already handed out (_NrDz) is given back
                    // before switching type, while TypD still names the old type.
                    if (_NrDz > 0 || TypD != string.Empty)
                    {
                        dt1 = CommonInfo.OpenSQLDataTable($"SELECT Nr=IsNull(Numer,0),* FROM fksNumeracjaDow WHERE (JK = {_JK}) AND (OkrSpr = '{SqlText(_OkrSpr)}') AND (Typ = '{SqlText(TypD)}')", false);
                        // The counter is decremented only if it still equals the number given out.
                        // If another document took a later number, the counter is left alone.
                        if (dt1.Rows.Count > 0 && Convert.ToInt32(dt1.Rows[0]["Nr"]) == _NrDz)
                            CommonInfo.ExecuteNonQuerySQL($"UPDATE fksNumeracjaDow Set Numer=Numer-1 WHERE (JK = {_JK}) AND(OkrSpr = '{SqlText(_OkrSpr)}') AND (Typ = '{SqlText(TypD)}')  AND (Numer={_NrDz})");
                    }
                }
                // TypD changes only after the rollback above, which had to use the old type.
                TypD = (string)cbTyp.SelectedValue;
                //ewentualnie SK
                if (cbSK.Enabled)
                {
                    // Applies the type's default SK. cbSK is enabled only when Schemat found no
                    // detail lines. A type with no default clears the selection.
                    dt1 = CommonInfo.OpenSQLDataTable("select SK from fksTypyDow WHERE Typ='" + SqlText(TypD) + "'", false);
                    if (dt1.Rows.Count > 0)
                    {
                        if (dt1.Rows[0]["SK"] != System.DBNull.Value)
                            cbSK.SelectedValue = (string)dt1.Rows[0]["SK"];
                        else
                            cbSK.SelectedItem = null;
                    }
                }

                string s;
                switch (_NumDow)
                {
                    //Nr liniowy w obrębie paczki, 
                    case 0:
                        // Case 0 asks dbo.fk_KolejnyWNrDow for the highest value over this
                        // package's numbers. For example, type FV in package 12 with a highest
                        // value of 4 gives FV-12-5. An empty package gives FV-12-1.
                        dt1 = CommonInfo.OpenSQLDataTable($"SELECT TOP 1 KNrDow=dbo.fk_KolejnyWNrDow(NrDow) FROM fktDowodyKs WHERE UID_fktPaczki = '{_UIDp}'\r\n                                                ORDER BY dbo.fk_KolejnyWNrDow(NrDow) DESC", false);
                        if (dt1.Rows.Count > 0)
                            if (dt1.Rows[0]["KNrDow"] != System.DBNull.Value)
                                i = Convert.ToInt32(dt1.Rows[0]["KNrDow"]);
                        s = TypD + "-" + Convert.ToString(_NrPaczki) + "-" + Convert.ToString(i + 1);
                        drv["NrDow"] = s;
                        tbNrDow.Text = s;
                        break;
                    //Nr liniowy w obrębie okresu sprawozdawczego                        
                    case 1:
                        // Case 1 limits the search to the same type in the package. The prefix is
                        // the period's start month, so March with type FV gives 03-FV-.
                        dt1 = CommonInfo.OpenSQLDataTable($"SELECT TOP 1 KNrDow=dbo.fk_KolejnyWNrDow(NrDow) FROM fktDowodyKs WHERE (UID_fktPaczki = '{_UIDp}')\r\n                                AND (Typ='{SqlText(TypD)}') ORDER BY dbo.fk_KolejnyWNrDow(NrDow) DESC", false);
                        if (dt1.Rows.Count > 0)
                            if (dt1.Rows[0]["KNrDow"] != System.DBNull.Value)
                                i = Convert.ToInt32(dt1.Rows[0]["KNrDow"]);
                        s = _DataOd.Month.ToString("00") + "-" + TypD + "-";
                        // When a previous number exists, the next one is tried. If 03-FV-8 already
                        // exists for this JK anywhere in the year range, i is reset to 0 so the
                        // counter decides instead.
                        if (i > 0)
                        {
                            i++;
                            dt1 = CommonInfo.OpenSQLDataTable($"SELECT il=count(*)  FROM fktDowodyKs  d  INNER JOIN fktPaczki p ON d.UID_fktPaczki = p.UID\t\r\n                                    INNER JOIN fksOkresySpraw o ON p.OkrSpr = o.Symbol\r\n                                    WHERE(d.NrDow = '{SqlText(s + Convert.ToString(i))}') AND(p.JK = {_JK})  AND (o.DataDo BETWEEN '{_DataOdR.ToString("yyyyMMdd")}' AND '{_DataDoR.ToString("yyyyMMdd")}')", false);
                            if (dt1.Rows.Count > 0)
                                if (Convert.ToInt32(dt1.Rows[0]["il"]) > 0)
                                    i = 0;
                        }
                        dt1 = CommonInfo.OpenSQLDataTable($"SELECT Nr=IsNull(Numer,0),* FROM fksNumeracjaDow WHERE (JK = {_JK}) AND (OkrSpr = '{SqlText(_OkrSpr)}') AND (Typ = '{SqlText(TypD)}')", false);

                        // Without a counter row, one is created. i becomes 1 when no usable number
                        // was found; otherwise the found i is stored.
                        if (dt1.Rows.Count == 0)
                        {
                            //zawsze musi być w obrebie roku finansowego
                            if (i == 0)
                            {
                                i = 1;
                                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fksNumeracjaDow (JK,OkrSpr,Typ,Numer)\r\n                                        Values( {_JK},'{SqlText(_OkrSpr)}','{SqlText(TypD)}',{i})");
                            }
                            else
                                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fksNumeracjaDow (JK,OkrSpr,Typ,Numer)\r\n                                        Values( {_JK},'{SqlText(_OkrSpr)}','{SqlText(TypD)}',{i})");
                        }
                        else
                        {
                            // With a counter row, j is its value. For example, with j 10 and i 0,
                            // i becomes 11. With i 8 and j 5, j is raised to 8. The counter is
                            // then written as j, so it never moves backwards here.
                            int j = Convert.ToInt32(dt1.Rows[0]["Nr"]);
                            if (i == 0)
                                i = j + 1;
                            if (j < i)
                                j = i;
                            CommonInfo.ExecuteNonQuerySQL($"UPDATE fksNumeracjaDow Set Numer={j} WHERE (JK = {_JK}) AND(OkrSpr = '{SqlText(_OkrSpr)}') AND (Typ = '{SqlText(TypD)}')");
                        }
                        // The number is written both to the row and to the text box. _NrDz keeps i
                        // so a later type change can give it back.
                        drv["NrDow"] = s + Convert.ToString(i);
                        tbNrDow.Text = s + Convert.ToString(i);
                        _NrDz = i;
                        break;
                    // Any other _NumDow value leaves the number unchanged.
                    default:
                        return;
                }
            }
        }

        private void dgMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Formatting can be raised for an index past the grid's rows, so those calls are
            // skipped.
            if (e.RowIndex > dgMain.Rows.Count - 1) return;
            if (dgMain.Rows[e.RowIndex].DataBoundItem != null)
            {
                // Marks the account cell when WskKolor is 1. The cast to byte needs that column to
                // hold a byte.
                if (dgMain.Columns[e.ColumnIndex].Name == "dgcdetKonto" && ((DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["WskKolor"] != System.DBNull.Value
                    && (byte)((DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["WskKolor"] == 1) e.CellStyle.BackColor = Color.MistyRose;
                // These checks read the row bound to the grid row, so they hold whatever order the
                // grid shows.
                DataRowView rv = (DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem;
                // Marks the Rozks cell when the account requires it (TakRozks V) but the line does
                // not have it.
                if (dgMain.Columns[e.ColumnIndex].Name == "dgcdetRozks" && rv["TakRozks" ] != System.DBNull.Value
                   && rv["Rozks"] != System.DBNull.Value && (string)rv["TakRozks"] == "V" && (string)rv["Rozks"] != "V") e.CellStyle.BackColor = Color.MistyRose;
                // A niezgOE value of B colours the Tresc cell blue.
                if (dgMain.Columns[e.ColumnIndex].Name == "dgcdetTresc" && rv["niezgOE"] != System.DBNull.Value
                   && (string)rv["niezgOE"] == "B")
                    e.CellStyle.BackColor = Color.DodgerBlue;
            }
        }

        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // The choice depends on grid column positions 6, 7 and 8. Reordering the columns
                // changes which dialog opens.
                if (e.ColumnIndex == 6)
                    KosztyP();
                else if (e.ColumnIndex == 7)
                    KosztyB();
                else if (e.ColumnIndex == 8)
                    OE();
                else
                    AddEdit(false, false);
            }
        }

        void Schemat()
        {
            // SK may be picked only while the document has no detail lines. Once lines exist, the
            // selection is cleared and the combo is locked.
            if (CommonInfo.OpenSQLDataTable($"SELECT UID  FROM fktDowodyKsSzcz WHERE UID_fktDowodyKs='{_UIDd}'", false).Rows.Count == 0)
                cbSK.Enabled = true;
            else
            {
                cbSK.SelectedItem = null;
                cbSK.Enabled = false;
            }
        }

        void KosztyP()
        {            
            DataRowView dr = (DataRowView)bsDetail.Current;
            if (dr == null) return;
            Guid inUID = (Guid)dr["UID"];
            // Convert.ToString turns a DBNull into empty text, so a missing TakRozks counts as not
            // V.
            if (Convert.ToString(dr["TakRozks"])=="V")
            {
                using (F_KosztyP okno = new F_KosztyP(inUID, _Blokada))
                {
                    // Reloads only when the dialog returns OK. KosztyB below reloads whatever the
                    // result.
                    if (okno.ShowDialog() == DialogResult.OK) LoadData(inUID);
                }
            }
            else MessageBox.Show("To konto nie prowadzi ewidencji kosztów pozabilansowych", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        void KosztyB()
        {
            DataRowView dr = (DataRowView)bsDetail.Current;
            if (dr == null) return;
            Guid inUID = (Guid)dr["UID"];
            // This cast expects TakRozksB to be non-null, unlike the Convert used in KosztyP.
            if ((string)dr["TakRozksB"] == "V")
            {
                using (F_KosztyB okno = new F_KosztyB(inUID, _JK,_Blokada))
                {
                    okno.ShowDialog();
                }
                LoadData(inUID);
            }
            else MessageBox.Show("To konto nie prowadzi ewidencji kosztów na budynkach", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        void OE()
        {
            DataRowView dr = (DataRowView)bsDetail.Current;
            if (dr == null) return;
            bool id = true;
            string typJN = String.Empty;
            // Looks up the line's account in fktPlanKont. Each path where the account has neither
            // an ObiektEwid flag nor a TypJN returns without a dialog.
            DataTable dt1 = CommonInfo.OpenSQLDataTable($"SELECT ObiektEwid,TypJN FROM  fktPlanKont WHERE UID='{(Guid)dr["UID_fktPlanKont"]}'", false);
            if (dt1.Rows.Count > 0)
            {
                if (dt1.Rows[0]["ObiektEwid"] == System.DBNull.Value && dt1.Rows[0]["TypJN"] == System.DBNull.Value)
                {
                    return;  //wychodzimy jak nie jest konto z OE
                }
                else
                {
                    // id is false when the flag is null or false. For example, ObiektEwid null
                    // with TypJN W still opens the dialog with id false and typJN W.
                    if (dt1.Rows[0]["ObiektEwid"] == System.DBNull.Value || Convert.ToBoolean(dt1.Rows[0]["ObiektEwid"]) == false) id = false;
                    if (dt1.Rows[0]["TypJN"] != System.DBNull.Value) typJN = (string)dt1.Rows[0]["TypJN"];
                    if (id == false && typJN == String.Empty) return;//wychodzimy jak nie jest konto z OE
                }
            }
            else  return;  //wychodzimy jak nie jest konto

                Guid inUID = (Guid)dr["UID"];
            using (var okno = new F_RozksOE(inUID, _Blokada, id, typJN))
            {
                if (okno.ShowDialog() == DialogResult.OK)
                {
                    // After OK, the line's own OE is cleared if any fktRozks_JN_OE row for it has
                    // a non-empty OE.
                    CommonInfo.ExecuteNonQuerySQL($"IF (SELECT COUNT(*) FROM fktRozks_JN_OE  WHERE (UID_fktDowodyKsSzcz = '{inUID.ToString()}') AND (len(IsNull(OE,''))>0))>0\r\n\tUPDATE fktDowodyKsSzcz SET OE=NULL WHERE UID='{inUID.ToString()}'");
                    LoadData(inUID);
                }
            }
        }

        void OE9()
        {
            // Blocked documents are left untouched. The procedure works on the whole document,
            // then the lines, the header data and the totals are reloaded.
            if (_Blokada) return;
            DataRowView dr = (DataRowView)bsDetail.Current;
            if (dr == null) return;
            Guid inUID = (Guid)dr["UID"];
            CommonInfo.ExecuteNonQuerySQL($"EXEC fk_DowKs_OE9 '{_UIDd}',{_JK},'{SqlText(_RokObr)}'");
            LoadData(inUID);
            OdswPD();
            WnMa();
        }

        private void cmsOpcje_K_Click(object sender, EventArgs e)
        {
            KosztyP();
        }

        private void cmsOpcje_B_Click(object sender, EventArgs e)
        {
            KosztyB();
        }

        private void cmsOpcje_OE_Click(object sender, EventArgs e)
        {
            OE();
        }

        private void cmsOpcje_OE9_Click(object sender, EventArgs e)
        {
            OE9();
        }

        private void cmsOpcje_HistZmianDekr_Click(object sender, EventArgs e)
        {
            if(bsDetail.Current != null)
            {
                DataRowView selectedRow = (DataRowView)bsDetail.Current;
                if(selectedRow["UID"] != DBNull.Value)
                {
                    Guid uid_detail=(Guid)selectedRow["UID"];
                    // Closes the history form FindFormOpen returns before opening a new one for
                    // the chosen line under the same MDI parent.
                    var formHistoria = CommonInfo.FindFormOpen("F_HistoriaZmian");
                    formHistoria?.Close();
                    TorsaTec.F_HistoriaZmian f_HistoriaZmian = new TorsaTec.F_HistoriaZmian("fktDowodyKSSzcz", uid_detail, "Historia zmian dekretu") { MdiParent = MdiParent };
                    f_HistoriaZmian.Show();

                }
            }
        }

        private void dgMain_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right click first makes the clicked cell current, so the menu actions read the row
            // under the cursor.
            if (e.RowIndex != -1 && e.ColumnIndex != -1 && e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                DataGridViewCell clickedCell = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
                dgMain.CurrentCell = clickedCell;
                // Converts the screen cursor position into grid coordinates, which is what Show
                // needs when given the grid.
                Point clickPoint = dgMain.PointToClient(Cursor.Position);

                cmsOpcje.Show(dgMain, clickPoint);
                
            }
        }

        private void btnOkresy_Click(object sender, EventArgs e)
        {
            Okresy();
        }
        void Okresy()
        {
            string kt = string.Empty;
            // Needs a current line with a non-empty account. An already open account-state form is
            // re-pointed through Ustaw instead of being opened again.
            if (bsDetail.Count == 0)
                return;
            DataRowView drv=(DataRowView)bsDetail.Current;
            if(drv["Konto"] != System.DBNull.Value)
                kt = (string)drv["Konto"];
            if(kt.Length > 0)
            {
                var formStany = CommonInfo.FindFormOpen("F_StanyKonta");
                if(formStany==null)
                {
                    formStany = new F_StanyKonta(kt, _RokObr, _JK,"") { MdiParent = MdiParent };
                    formStany.Show();
                }
                else
                    ((F_StanyKonta)formStany).Ustaw(kt, _RokObr, _JK,"");
                formStany.BringToFront();        
            }
        }

        private void btnNaleznosci_Click(object sender, EventArgs e)
        {
            if (bsDetail.Count > 0)
            {           
                short rozr = Convert.ToInt16(((DataRowView)bsDetail.Current)["Rozrachunki"]);
                if (((DataRowView)bsDetail.Current)["IDKontrahenta"] == System.DBNull.Value && rozr != 2 && rozr != 3)
                    return;
                if (((DataRowView)bsDetail.Current)["IDKontrahenta"] == System.DBNull.Value)
                    return;
                int kontr = (int)((DataRowView)bsDetail.Current)["IDKontrahenta"];
                var formStany = CommonInfo.FindFormOpen("F_NalZob_Kontr");
                if (formStany == null)
                {
                    // An already open form is re-pointed with the same arguments through Ustaw.
                    // Either way, the form is brought to the front.
                    formStany = new F_NalZob_Kontr(_JK, _RokObr,kontr , 1, false, string.Empty, string.Empty, false) { MdiParent = MdiParent };
                    formStany.Show();
                }
                else
                    ((F_NalZob_Kontr)formStany).Ustaw(_JK, _RokObr, kontr, 1, false, string.Empty, string.Empty, false);
                formStany.BringToFront();
            }
        }

        private void cmsOpcje_StanyKonta_Click(object sender, EventArgs e)
        {
            Okresy();
        }

        private void cmsOpcje_RK_Click(object sender, EventArgs e)
        {
            // Returns at once when this rights call returns true.
            if (CommonInfo.LoginHasAppsRights("D", true, false)) return;
            if (_Blokada)
                return;
            if (_UIDd == Guid.Empty)
                return;
            
            Guid uid = Guid.NewGuid();
            long lp = 0;
            DataRowView dr = (DataRowView)bsDetail.Current;
            if (dr == null)
                return;
            uid = (Guid)dr["UID"];
            // Only when chTakP is checked is a position remembered: lpw if non-zero, otherwise lp.
            // After reloading, the line whose Lpw matches is made current again.
            if(dr!= null && chTakP.Checked)
            {
                if(dr["lpw"] != System.DBNull.Value)
                    lp = (long)dr["lpw"];
                if(lp==0 && dr["lp"] != System.DBNull.Value)
                    lp = (long)dr["lp"];
            }
            // Only the RK path runs Przenis5_4 before reloading the lines.
            using (F_Dekret_RK okno = new F_Dekret_RK(uid, lp))
            {
                if (okno.ShowDialog() == DialogResult.OK)
                {
                    Przenis5_4();
                    LoadDetailData(Guid.Empty);
                    OdswPD();
                    if (dgMain.Rows.Count > 0)
                    {
                        dgMain.Focus();
                        if (lp > 0)
                        {
                            int ind = bsDetail.Find("Lpw", lp);
                            if (ind >= 0)
                                bsDetail.Position = ind;
                        }
                    }
                    else
                        dgMain.Focus();
                    WnMa();
                }
            }
        }

        private void cmsOpcje_RS_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("D", true, false)) return;
            if (_Blokada)
                return;
            Guid uid = Guid.NewGuid();
            long lp = 0;
            DataRowView dr = (DataRowView)bsDetail.Current;
            if (dr == null) return;
            // Lines on FIFO accounts (Fifo 1) cannot be split, and a message says so.
            if (dr["Fifo"] != System.DBNull.Value && Convert.ToByte(dr["Fifo"]) == 1)
            {
                MessageBox.Show("Rozksięgowanie zabronione - konto FIFO", "Uwaga");
                return;
            }
            uid = (Guid)dr["UID"];
            if (dr != null && chTakP.Checked)
            {
                if (dr["lpw"] != System.DBNull.Value)
                    lp = (long)dr["lpw"];
                if (lp == 0 && dr["lp"] != System.DBNull.Value)
                    lp = (long)dr["lp"];
            }
            using (F_Dekret_RS okno = new F_Dekret_RS(uid, lp))
            {
                if (okno.ShowDialog() == DialogResult.OK)
                {
                    // Reloads the lines, the header data and the Wn/Ma totals, then restores the
                    // remembered position as the RK handler does.
                    LoadDetailData(Guid.Empty);
                    OdswPD();
                    if (dgMain.Rows.Count > 0)
                    {
                        dgMain.Focus();
                        if (lp > 0)
                        {
                            int ind = bsDetail.Find("Lpw", lp);
                            if (ind >= 0)
                                bsDetail.Position = ind;
                        }
                    }
                    else
                        dgMain.Focus();
                    WnMa();
                }
            }
        }
    }
}
