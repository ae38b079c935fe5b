/*
 * A modal dialog that turns one fktKompensata record, chosen by the ID given to the constructor,
 * into a new fktDowodyKs header plus detail lines in fktDowodyKsSzcz. On Shown it loads the
 * record, the periods of its RokObr and the open fktPaczki rows, and decides whether saving is
 * locked. Ustawienia re-runs whenever the user picks another period, refreshing the fktPaczki
 * list, the lock and the allowed range of dtpDataKs. Saving goes SaveData → DowodKs →
 * PaczkaDokument: the header and its number are written first, then one new line per
 * fktKompensataSzcz row, and finally the fktKompensata row is pointed at the header.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using gnCommonControls;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace SYRORIX
{
    /// <summary>
    /// Works only from what Shown has loaded, so SaveData must not run before Shown has finished;
    /// every SQL statement is built as text, with string values passed through SqlText.
    /// </summary>
    public class F_KompensataD : Form
    {
        /// <summary>
        /// Start values from CommonInfo; Shown replaces _RokObr and _JK with the values stored on
        /// the fktKompensata row, and _OkrSpr follows the selection in cbOkr.
        /// </summary>
        private string _RokObr = CommonInfo.CurrentStringContext2;
        private string _OkrSpr = CommonInfo.CurrentStringContext;
        private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// ID of the fktKompensata row; it filters the header query, both fktKompensataSzcz queries
        /// and the final UPDATE.
        /// </summary>
        private readonly int _ID = -1;
        private DataTable dtPaczki;
        private DataTable dtOkrSpr;
        private DateTime _DataOdO = DateTime.MinValue;
        private DateTime _DataDoO = DateTime.MinValue;
        private Guid _UIDk = Guid.Empty;
        private DataTable dtTypD;
        /// <summary>
        /// UID of the fktDowodyKs header created by the last save; SaveData reads the new number
        /// back through it.
        /// </summary>
        private Guid UIDd = Guid.Empty;
        /// <summary>
        /// _Blokada disables saving; _BlokadaR keeps the lock set in Shown (login rights or a
        /// locked year) so that Ustawienia cannot lift it when a period is unlocked.
        /// </summary>
        private bool _Blokada;
        private bool _BlokadaR;
        /// <summary>
        /// True until Shown ends, so that binding cbOkr does not fire Ustawienia early.
        /// </summary>
        private bool _Start = true;
        public F_KompensataD(int ID)
        {
            InitializeComponent();
            _ID = ID;
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, and turns null
        /// into an empty string; for example a'b becomes a''b.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }

        private void SaveData()
        {
            // ValidateChildren runs the Validating handlers of cbOkr and cbTypD; if either
            // cancels, nothing is written and a warning is shown instead.
            if (this.ValidateChildren())
            {
                try
                {
                    // DowodKs writes the header, the detail lines and the fktKompensata link in
                    // separate statements, so an SqlException in the middle can leave the earlier
                    // writes in place.
                    DowodKs();
                    if (UIDd != Guid.Empty)
                    {
                        DataTable dt = new DataTable();
                        // Reads back the package number and the document number that
                        // PaczkaDokument stored, so the user sees both in the message.
                        string strSQL = string.Format("SELECT p.NrPaczki, d.NrDow FROM fktDowodyKs d INNER JOIN fktPaczki p ON d.UID_fktPaczki=p.UID WHERE d.UID='{0}'", UIDd);
                        dt = CommonInfo.OpenSQLDataTable(strSQL,false,null);
                        if(dt.Rows.Count>0)
                        {
                            MessageBox.Show("Powstał dowód: " + (string)dt.Rows[0]["NrDow"] + " w paczce:" + Convert.ToString(dt.Rows[0]["NrPaczki"]), "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            DialogResult = DialogResult.OK;
                        }

                    }
                    else
                    {
                        DialogResult = DialogResult.No;
                    }
                    // Close runs whether or not the read-back found a row; only the DialogResult
                    // differs.
                    Close();
                }
                catch (SqlException exc)
                {
                    CommonInfo.SQLErrorHandlerMsg(exc);
                    return;
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }

        /// <summary>
        /// KeyPreview is on, so this handler sees keys before the focused control does.
        /// </summary>
        private void F_KompensataD_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            // Any key found in accelHash is marked handled, including Search and any accelerator
            // with no case, which then do nothing.
            if (Parametry.accelHash.ContainsKey(key))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                    case lanroVio.Accelerators.Search:
                        break;
                    default:
                        break;
                }
                e.Handled = true;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel; // a modal window's Close under Mono is refused while a field fails its check
        }

        private void cbOkr_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbOkr, string.Empty);
        }

        private void cbOkr_Validating(object sender, CancelEventArgs e)
        {
            // Rejects an empty period; the ErrorProvider mark is cleared again in cbOkr_Validated.
            if (cbOkr.Text.Length == 0)
            {
                e.Cancel = true;
                if (e.Cancel)
                    errorProv.SetError(this.cbOkr, "Pole nie może być puste");
            }
        }

        private void cbTypD_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbTypD, string.Empty);
        }

        private void cbTypD_Validating(object sender, CancelEventArgs e)
        {
            // cbTypD has no DropDownStyle set, so text can be typed that matches no item; the
            // SelectedValue check catches that case, since PaczkaDokument casts SelectedValue to
            // string.
            if (cbTypD.Text.Length == 0 || cbTypD.SelectedValue == null)
            {
                e.Cancel = true;
                if (e.Cancel)
                    errorProv.SetError(this.cbTypD, "Pole nie może być puste");
            }
        }

        /// <summary>
        /// Fills the dialog once it is visible; the order matters because Ustawienia needs cbOkr
        /// bound, and _Start must stay true until the end.
        /// </summary>
        private void F_KompensataD_Shown(object sender, EventArgs e)
        {
            // All three dates default to today; Ustawienia may later move dtpDataKs into the
            // period's range.
            dtpDataOper.Value = DateTime.Now;
            dtpDataKs.Value = DateTime.Now;
            dtpDataDow.Value = DateTime.Now;
            lblOpis.Text = "";
            lblKontr.Text = "";
            string strSQL = string.Format(@"SELECT k.*, Kontrahent=convert(varchar(10),k.IDKontrahenta)+' - '+o.Nazwa_Firmy 
                FROM fktKompensata k INNER JOIN tblKlienci o ON k.IDKontrahenta=o.IDOdbiorcy
                WHERE k.ID={0}", _ID);
            DataTable dt = CommonInfo.OpenSQLDataTable(strSQL, false, null);
            // With no fktKompensata row for _ID, the dialog ends with DialogResult.No before
            // anything else is loaded.
            if (dt.Rows.Count == 0)
            {
                DialogResult = DialogResult.No;
                Close();
                return;
            }
            // These casts need the columns to come back as a short and a string; a NULL here would
            // throw.
            _JK = (Int16)dt.Rows[0]["JK"];
            _RokObr = (string)dt.Rows[0]["RokObr"];
            lblOpis.Text = "Kompensata z dnia: " + ((DateTime)dt.Rows[0]["DataKompensaty"]).ToString("dd-MM-yyyy"); ;
            lblKontr.Text = (string)dt.Rows[0]["Kontrahent"];
            //Okresy sprawozdawcze
            strSQL = string.Format(@"SELECT o.* FROM fksOkresySpraw o INNER JOIN tblOkresySpraw r
            ON o.DataOd BETWEEN r.DataOd And R.DataDo WHERE r.Symbol='{0}' ORDER BY o.DataOd DESC", SqlText(_RokObr));
            dtOkrSpr = CommonInfo.OpenSQLDataTable(strSQL, false, null);
            cbOkr.DisplayMember = "Symbol";
            cbOkr.ValueMember = "Symbol";
            cbOkr.DataSource = dtOkrSpr;
            cbOkr.SelectedValue = _OkrSpr;
            // If the period from the context is not in the list, the first row, which is the
            // newest period, is selected instead.
            if (cbOkr.SelectedItem == null)
            {
                _OkrSpr = (string)dtOkrSpr.Rows[0]["Symbol"];
                if (_OkrSpr.Length == 0)
                {
                    Close();
                }
                cbOkr.SelectedValue = _OkrSpr;
            }
            try
            {
                // Any exception from Focus is ignored; the same applies to the cbOkr.Focus call at
                // the end.
                cbPaczki.Focus();
            }
            catch { }

            // Pobranie danych paczek
            Paczki();

            dtTypD = CommonInfo.OpenSQLDataTable("SELECT Typ,Nazwa=Typ+' - '+Nazwa FROM fksTypyDow ORDER By Typ",false,null);
            cbTypD.DisplayMember = "Nazwa";
            cbTypD.ValueMember = "Typ";
            cbTypD.DataSource = dtTypD;
            // No document type is preselected, so cbTypD_Validating forces the user to choose one
            // before saving.
            cbTypD.SelectedItem = null;

            // When LoginHasAppsRights("D", true, false) returns true, saving is locked and the
            // year's DataBlokady is not read.
            if (CommonInfo.LoginHasAppsRights("D", true, false))
            {
                _Blokada = true;
                btnSave.Enabled = false;
            }
            if (!_Blokada)
            {
                // Sprawdz, czy jest blokada ksiąg
                DataTable BlokadaD = CommonInfo.OpenSQLDataTable(String.Format("SELECT DataBlokady FROM tblOkresySpraw  WHERE Symbol='{0}'", SqlText(_RokObr)), false, null);
                if (BlokadaD.Rows.Count > 0)
                {
                    object xBlokada = BlokadaD.Rows[0]["DataBlokady"];
                    if (xBlokada != DBNull.Value)
                    {
                        _Blokada = true;
                        btnSave.Enabled = false;
                    }
                }
            }
            // Copies the lock as it stands now; from here on only Ustawienia changes _Blokada, and
            // only while this copy is false.
            _BlokadaR = _Blokada;
            Ustawienia();
            _Start = false;
            try
            {
                cbOkr.Focus();
            }
            catch { }

        }
        /// <summary>
        /// Rebinds cbPaczki to the fktPaczki rows with no DataZatw for the current _JK and _OkrSpr,
        /// highest number first, and clears the selection; an empty cbPaczki makes PaczkaDokument
        /// open a new one.
        /// </summary>
        private void Paczki()
        {
            dtPaczki = new DataTable();
            string strSQL = $@"SELECT NrPaczki, UID, Napis=convert(varchar(10),Nrpaczki)+' - '+IsNull(Opis,'')
                    FROM fktPaczki WHERE (DataZatw Is Null) AND (JK={_JK}) AND (OkrSpr='{SqlText(_OkrSpr)}') 
                    ORDER BY NrPaczki DESC";
            dtPaczki = CommonInfo.OpenSQLDataTable(strSQL, false, null);
            cbPaczki.DisplayMember = "Napis";
            cbPaczki.ValueMember = "UID";
            cbPaczki.DataSource = dtPaczki;
            cbPaczki.SelectedItem = null;

        }
        /// <summary>
        /// Applies the period selected in cbOkr: refreshes fktPaczki, the period lock and the range
        /// of dtpDataKs; if the period has no fksOkresySpraw row the dialog closes.
        /// </summary>
        private void Ustawienia()
        {
            // fktPaczki is only reloaded when the period really changed, so a selection the user
            // already made is kept when the same period is applied again.
            if (_OkrSpr != (string)cbOkr.SelectedValue)
            {
                _OkrSpr = (string)cbOkr.SelectedValue;
                Paczki();
            }
            DataTable dtOO = CommonInfo.OpenSQLDataTable(String.Format("SELECT DataOd,DataDo,DataBlokady FROM fksOkresySpraw  WHERE Symbol='{0}'", SqlText(_OkrSpr)), false, null);
            if (dtOO.Rows.Count > 0)
            {
                object asd = dtOO.Rows[0]["DataBlokady"];
                // A period-level DataBlokady can lock or unlock saving only when no lock was set
                // in Shown.
                if (!_BlokadaR)
                {
                    if (asd != DBNull.Value)
                    {
                        _Blokada = true;
                        btnSave.Enabled = false;
                    }
                    else
                    {
                        _Blokada = false;
                        btnSave.Enabled = true;
                    }
                }
                if (dtOO.Rows[0]["DataOd"] != DBNull.Value)
                {
                    _DataOdO = (DateTime)dtOO.Rows[0]["DataOd"];
                    // A date picker throws if Value falls outside MinDate..MaxDate, hence this
                    // order: MaxDate is raised first if DataOd is beyond it, then Value is moved
                    // up to DataOd, and only then is MinDate set.
                    if ((DateTime)dtpDataKs.Value < _DataOdO)
                    {
                        if (_DataOdO > dtpDataKs.MaxDate)
                        {
                            dtpDataKs.MaxDate = _DataOdO;
                        }
                        dtpDataKs.Value = _DataOdO;
                    }
                    dtpDataKs.MinDate = _DataOdO;
                }
                if (dtOO.Rows[0]["DataDo"] != DBNull.Value)
                {
                    _DataDoO = (DateTime)dtOO.Rows[0]["DataDo"];
                    // The same for the upper end: Value is pulled down to DataDo before MaxDate is
                    // lowered, so a date after the period becomes its last day.
                    if ((DateTime)dtpDataKs.Value > _DataDoO)
                    {
                        dtpDataKs.Value = _DataDoO;
                    }
                    dtpDataKs.MaxDate = _DataDoO;

                }
            }
            else
            {
                Close();
            }
        }

        /// <summary>
        /// Reacts only when cbOkr has focus, so selections set from code (binding in Shown,
        /// SelectedValue assignments) do not re-run Ustawienia.
        /// </summary>
        private void cbOkr_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Start)
                return;

            if (cbOkr.Focused)
                Ustawienia();
        }
        /// <summary>
        /// Rozliczenie kompensaty
        /// </summary>
        private void DowodKs()
        {
            // The text is cut to 60 characters and its quotes are replaced by spaces; the same
            // text becomes the package description and each line's Tresc.
            string Tresc = "Kompensata: " + lblKontr.Text;
            if (Tresc.Length>60)
            {
                Tresc = Tresc.Substring(0, 60);
            }
            // The header is written before any line is read, so it exists even when the kompensata
            // has no detail rows.
            UIDd = PaczkaDokument(Tresc.Replace("'", " "));
            string ssql;
            decimal KwotaZ = 0;
            Guid UIDdl = Guid.Empty;
            // Net amount: Z rows count positive and all other rows negative; for example Z rows of
            // 300 and N rows of 200 give 100. With no rows SUM returns NULL, which leaves KwotaZ
            // at 0.
            ssql = $@"SELECT KwotaZ=SUM(CASE WHEN Typ='Z' THEN Kwota ELSE -Kwota END)
                FROM	fktKompensataSzcz   WHERE ID_fktKompensata={_ID}";
            DataTable tbl = CommonInfo.OpenSQLDataTable(ssql);
            // An aggregate with no GROUP BY always returns one row, so this block runs on every
            // call.
            if (tbl.Rows.Count > 0)
            {
                if (tbl.Rows[0]["KwotaZ"] != DBNull.Value)
                {
                    KwotaZ = (decimal)tbl.Rows[0]["KwotaZ"];
                }
                tbl = new DataTable();
                
                // Each fktKompensataSzcz row is joined to the fktDowodyKsSzcz line it refers to
                // and to that line's fktPlanKont row for its Rozrachunki value; sorting by Typ
                // puts N rows before Z rows.
                ssql = $@"SELECT k.UID_fktDowodyKsSzcz,k.Typ,KwotaK=k.Kwota,k.Zostaje, KwotaD=ds.Kwota, k1.Rozrachunki
                        FROM    fktKompensataSzcz k
                        INNER JOIN fktDowodyKsSzcz ds ON k.UID_fktDowodyKsSzcz = ds.UID
                        INNER JOIN fktPlanKont k1 ON ds.UID_fktPlanKont = k1.UID
                        WHERE k.ID_fktKompensata = {_ID}
                        ORDER BY k.Typ,k.Lp";
                tbl = CommonInfo.OpenSQLDataTable(ssql);
                if (tbl.Rows.Count>0)
                {
                    for (int iR = 0; iR < tbl.Rows.Count; iR++)
                    {
                        // WnMa is 1 for a Z row and 0 otherwise, and is written to Strona of the
                        // new line.
                        byte WnMa=0;
                        decimal KwKom = 0;
                        if((string)tbl.Rows[iR]["Typ"]=="Z")
                        {
                            WnMa = 1;
                        }
                        if(tbl.Rows[iR]["KwotaK"]!=DBNull.Value)
                        {
                            KwKom = (decimal)tbl.Rows[iR]["KwotaK"];
                        }
                        // One new UID per row; the same value is stored in UID_ROR of the original
                        // line and of the new line, which ties the two together.
                        UIDdl = Guid.NewGuid();
                        // For a row marked Zostaje the line carries only the amount over the net:
                        // with KwotaZ 100, a Z row of 300 gives 200; for an N row KwotaZ is first
                        // negated, so 200 gives 300. The negation is kept in KwotaZ for the rest
                        // of the loop.
                        if((bool)tbl.Rows[iR]["Zostaje"])
                        {
                            if((string)tbl.Rows[iR]["Typ"]=="N")
                            {
                                KwotaZ = -KwotaZ;
                            }
                            KwKom = KwKom - KwotaZ;

                        }
                        ssql = $"UPDATE fktDowodyksSzcz SET UID_ROR ='{UIDdl}', ArchRor = 0,WskTriger = 1 WHERE UID = '{(Guid)tbl.Rows[iR]["UID_fktDowodyKsSzcz"]}'";
                        CommonInfo.ExecuteNonQuerySQL(ssql);
                        Byte Roz = Convert.ToByte(tbl.Rows[iR]["Rozrachunki"]);
                        // The shorter insert, used when Rozrachunki is 2 and WnMa is 0, copies no
                        // issue, receipt or sale dates; the longer one fills missing dates with
                        // the operation date.
                        if((Roz==2 && WnMa==0) || (Roz==3 && WnMa==3))
                        {

                            ssql = $@" INSERT INTO fktDowodyKsSzcz(UID_fktDowodyKs, UID_fktPlanKont, Tresc, Strona, Kwota, ROR, Faktura,
                                    UID_tblDokSprzedazy, UID_tblDokTrans, SposobZaplaty, DataZaplaty, IDKontrahenta, NrZlecenia, OE, UID_ROR, ArchROR, WskTriger)
                                    SELECT '{UIDd}', UID_fktPlanKont, '{Tresc.Replace("'", " ")}', {WnMa}, {KwKom.ToString("0.00",System.Globalization.CultureInfo.InvariantCulture)}, ROR, Faktura,
                                    UID_tblDokSprzedazy, UID_tblDokTrans, IsNull(SposobZaplaty, 'Przelew'), '{dtpDataOper.Value:yyyyMMdd}', IDKontrahenta, NrZlecenia, OE, '{UIDdl}', 0,1
                                    FROM fktDowodyKsSzcz WHERE UID = '{(Guid)tbl.Rows[iR]["UID_fktDowodyKsSzcz"]}'";
                        }
                        else
                        {
                            ssql = $@" INSERT INTO fktDowodyKsSzcz(UID_fktDowodyKs, UID_fktPlanKont, Tresc, Strona, Kwota, ROR, Faktura,
                                    UID_tblDokSprzedazy, UID_tblDokTrans, DataWystawienia, DataWplywu, DataSprzedazy, SposobZaplaty,
                                    TerminZaplaty, IDKontrahenta, NrZlecenia, OE, UID_ROR, ArchROR, WskTriger)
                                    SELECT '{UIDd}', UID_fktPlanKont,'{Tresc.Replace("'", " ")}', {WnMa}, {KwKom.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)}, ROR, Faktura,
                                    UID_tblDokSprzedazy, UID_tblDokTrans, IsNull(DataWystawienia, '{dtpDataOper.Value:yyyyMMdd}'),
                                    CASE WHEN {Roz} = 2 THEN Null ELSE IsNull(DataWplywu, IsNull(DataWystawienia, '{dtpDataOper.Value:yyyyMMdd}')) END,
				                    CASE WHEN {Roz} = 3 THEN Null ELSe IsNull(DataSprzedazy, IsNull(DataWystawienia, '{dtpDataOper.Value:yyyyMMdd}')) END,
				                    IsNull(SposobZaplaty, 'Przelew'),
				                    IsNull(TerminZaplaty, '{dtpDataOper.Value:yyyyMMdd}'),IDKontrahenta,NrZlecenia,OE,'{UIDdl}',0,1
                                    FROM fktDowodyKsSzcz WHERE UID = '{(Guid)tbl.Rows[iR]["UID_fktDowodyKsSzcz"]}'";
                        }
                        CommonInfo.ExecuteNonQuerySQL(ssql);
                    }
                    // The fktKompensata row is linked to the new header only when at least one
                    // detail row was processed.
                    ssql = $"UPDATE fktKompensata SET UID_fktDowodyKs='{UIDd}' WHERE ID={_ID}";
                    CommonInfo.ExecuteNonQuerySQL(ssql);
                }

            }
        }

        /// <summary>
        /// Paczka i dokument
        /// </summary>
        /// <param name="Napis"></param>
        /// <returns></returns>
        private Guid PaczkaDokument(string Napis)
        {
            // Creates one fktDowodyKs header and returns its new UID, which is never Guid.Empty;
            // UID is the fktPaczki row the header goes into, either the selected one or a new one.
            Guid UID = Guid.Empty;
            Guid UIDD = Guid.NewGuid();
            string ssql;
            string NrPaczki="";
            byte lNumDow = 0;
            int ilp = 0;
            string NrD = "";
            string Typ = ((string)cbTypD.SelectedValue).Trim();
            // Która numeracja dokumentów?
            DataTable tbl = CommonInfo.OpenSQLDataTable(string.Format("SELECT NumDow = IsNull(NumDow, 0)  FROM fksJednKalk WHERE JK = {0}", _JK));
            if (tbl.Rows.Count > 0)
            {
                lNumDow = Convert.ToByte(tbl.Rows[0]["NumDow"]);
            }
            // Dodanie nowej paczki
            if (cbPaczki.Text.Length == 0)
            {
                UID = Guid.NewGuid();
                ssql = @"INSERT INTO fktPaczki(UID, JK, OkrSpr, DataOtwarcia, Opis,Uzytkownik)
                Values('{0}', {1}, '{2}', dbo.Fn_DateWithoutTime(getdate()), '{3}','{4}')";
                CommonInfo.ExecuteNonQuerySQL(string.Format(ssql, UID, _JK, SqlText(_OkrSpr), Napis, SqlText(CommonInfo.LoginName)));

                tbl = new DataTable();
                // NrPaczki is not set by the insert, so it is read back by UID.
                tbl = CommonInfo.OpenSQLDataTable(string.Format("SELECT NrPaczki  FROM fktPaczki WHERE  UID='{0}'", UID));
                if (tbl.Rows.Count > 0)
                {
                    NrPaczki = Convert.ToString(tbl.Rows[0]["NrPaczki"]);
                }
                // Odczytaj nr dowodu

                if (lNumDow == 1)
                {
                    // numeracja miesięczna
                    ilp = ((DateTime)dtpDataKs.Value).Month;
                    // The month of dtpDataKs is padded to two digits, so May gives "05-" and
                    // November "11-".
                    if (ilp < 10)
                    {
                        NrD = "0" + ilp.ToString().Trim() + "-" + Typ + "-";
                    }
                    else
                    {
                        NrD = ilp.ToString().Trim() + "-" + Typ + "-";
                    }
                    tbl = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT lp=IsNull(Numer,0) FROM fksNumeracjaDow WHERE(JK = {0}) AND (OkrSpr = '{1}') AND(Typ = '{2}')", _JK, SqlText(_OkrSpr), SqlText(Typ)));
                    // The first document of a JK, period and type gets number 1 and the counter
                    // row is created with Numer 1; otherwise the stored Numer is read, raised by
                    // one in the table, and the read value plus one is used, so Numer 7 in May
                    // gives 05-X-8 for type X.
                    if (tbl.Rows.Count == 0)
                    {
                        ilp = 0;
                        ssql = @"INSERT INTO   fksNumeracjaDow (JK,OkrSpr,Typ,Numer,Uzytkownik)
                                Values( {0}, '{1}', '{2}',1,'{3}')";
                        CommonInfo.ExecuteNonQuerySQL(String.Format(ssql, _JK, SqlText(_OkrSpr), SqlText(Typ), SqlText(CommonInfo.LoginName)));
                    }
                    else
                    {
                        ilp = (int)tbl.Rows[0]["lp"];
                        CommonInfo.ExecuteNonQuerySQL(string.Format(@"UPDATE fksNumeracjaDow SET Numer=IsNull(Numer,0)+1
                                WHERE (JK={0}) AND (OkrSpr='{1}') AND (Typ='{2}')", _JK, SqlText(_OkrSpr), SqlText(Typ)));
                    }
                    ilp = ilp + 1;
                    NrD = NrD + ilp.ToString().Trim();
                }
                else
                {
                    // The first document of a new fktPaczki row is always number 1, so type X in
                    // package 12 gives X-12-1.
                    ilp = 1;
                    NrD = Typ + "-" + NrPaczki.Trim() + "-1";
                }

            }
            else
            {
                UID = (Guid)cbPaczki.SelectedValue;
                // Nr paczki
                tbl = new DataTable();
                tbl = CommonInfo.OpenSQLDataTable(string.Format("SELECT NrPaczki  FROM fktPaczki WHERE  UID='{0}'", UID));
                if (tbl.Rows.Count > 0)
                {
                    NrPaczki = Convert.ToString(tbl.Rows[0]["NrPaczki"]);
                }

                // Odczytaj nr dowodu

                if (lNumDow == 1)
                {
                    // numeracja miesięczna
                    ilp = ((DateTime)dtpDataKs.Value).Month;
                    if (ilp < 10)
                    {
                        NrD = "0" + ilp.ToString().Trim() + "-" + Typ + "-";
                    }
                    else
                    {
                        NrD = ilp.ToString().Trim() + "-" + Typ + "-";
                    }
                    tbl = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT lp=IsNull(Numer,0) FROM fksNumeracjaDow WHERE(JK = {0}) AND (OkrSpr = '{1}') AND (Typ = '{2}')", _JK, SqlText(_OkrSpr), SqlText(Typ)));
                    if (tbl.Rows.Count == 0)
                    {
                        ilp = 0;
                        ssql = @"INSERT INTO   fksNumeracjaDow (JK,OkrSpr,Typ,Numer,Uzytkownik)
                                Values( {0}, '{1}', '{2}',1,'{3}')";
                        CommonInfo.ExecuteNonQuerySQL(String.Format(ssql, _JK, SqlText(_OkrSpr), SqlText(Typ), SqlText(CommonInfo.LoginName)));
                    }
                    else
                    {
                        ilp = (int)tbl.Rows[0]["lp"];
                        CommonInfo.ExecuteNonQuerySQL(string.Format(@"UPDATE fksNumeracjaDow SET Numer=IsNull(Numer,0)+1
                                WHERE (JK={0}) AND (OkrSpr='{1}') AND (Typ='{2}')", _JK, SqlText(_OkrSpr), SqlText(Typ)));
                    }
                    ilp = ilp + 1;
                    NrD = NrD + ilp.ToString().Trim();
                }
                else
                {
                    ilp = 0;
                    // The next number in the selected fktPaczki row is one more than the highest
                    // fk_KolejnyWNrDow value of its documents, or 1 if it has none; with 4 in
                    // package 12 that gives X-12-5.
                    tbl = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT TOP 1 lp=dbo.fk_KolejnyWNrDow(NrDow) FROM fktDowodyKs WHERE (UID_fktPaczki ='{0}') ORDER BY dbo.fk_KolejnyWNrDow(NrDow) DESC", UID));
                    if (tbl.Rows.Count > 0)
                    {
                        ilp = Convert.ToInt16(tbl.Rows[0]["lp"]);
                    }
                    ilp = ilp + 1;
                    NrD = Typ + "-" + NrPaczki.Trim() + "-" + ilp.ToString().Trim();
                }
            }
            // Operation, document and booking dates come from the three pickers and are written as
            // yyyyMMdd.
            ssql = @"INSERT INTO fktDowodyKs(UID, UID_fktPaczki, DataOperacji, Typ, DataDow, NrDow, DataKs,Uzytkownik)
            Values ('{0}', '{1}', '{2:yyyyMMdd}', '{3}',  '{4:yyyyMMdd}', '{5}', '{6:yyyyMMdd}','{7}')";
            CommonInfo.ExecuteNonQuerySQL(string.Format(ssql, UIDD,UID,(DateTime)dtpDataOper.Value,SqlText(Typ),
                (DateTime)dtpDataDow.Value, SqlText(NrD), (DateTime)dtpDataKs.Value,SqlText(CommonInfo.LoginName)));
            return UIDD;
        }

        /// <summary>
        /// Delete clears the cbPaczki selection, which is the only way to return to a new fktPaczki
        /// row, because the list is DropDownList and cannot be emptied by typing.
        /// </summary>
        private void cbPaczki_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                cbPaczki.SelectedItem = null;
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls; the design-time items of cbPaczki and cbOkr are replaced when Shown
        /// sets their DataSource. btnExit does not cause validation, so the dialog can be left
        /// while a field is invalid.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_KompensataD));
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.lNap = new System.Windows.Forms.Label();
            this.panRej = new System.Windows.Forms.Panel();
            this.cbPaczki = new gnCommonControls.gnComboBoxCtrlEx();
            this.cbOkr = new gnCommonControls.gnComboBoxCtrlEx();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpDataOper = new gnCommonControls.gnDateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpDataDow = new gnCommonControls.gnDateTimePicker();
            this.label13 = new System.Windows.Forms.Label();
            this.dtpDataKs = new gnCommonControls.gnDateTimePicker();
            this.label12 = new System.Windows.Forms.Label();
            this.cbTypD = new gnCommonControls.gnComboBoxCtrlEx();
            this.label11 = new System.Windows.Forms.Label();
            this.panKontrahent = new System.Windows.Forms.Panel();
            this.lblOpis = new System.Windows.Forms.Label();
            this.lblKontr = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.panRej.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataKs)).BeginInit();
            this.panKontrahent.SuspendLayout();
            this.SuspendLayout();
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(652, 44);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(94, 25);
            this.btnExit.TabIndex = 4;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(652, 13);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 25);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lNap
            // 
            this.lNap.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lNap.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lNap.Location = new System.Drawing.Point(12, 17);
            this.lNap.Name = "lNap";
            this.lNap.Size = new System.Drawing.Size(616, 21);
            this.lNap.TabIndex = 0;
            this.lNap.Text = "Tworzenie dowodu księgowego z kompensaty";
            // 
            // panRej
            // 
            this.panRej.Controls.Add(this.cbPaczki);
            this.panRej.Controls.Add(this.cbOkr);
            this.panRej.Controls.Add(this.label7);
            this.panRej.Controls.Add(this.label5);
            this.panRej.Controls.Add(this.label4);
            this.panRej.Controls.Add(this.dtpDataOper);
            this.panRej.Controls.Add(this.label3);
            this.panRej.Controls.Add(this.dtpDataDow);
            this.panRej.Controls.Add(this.label13);
            this.panRej.Controls.Add(this.dtpDataKs);
            this.panRej.Controls.Add(this.label12);
            this.panRej.Controls.Add(this.cbTypD);
            this.panRej.Controls.Add(this.label11);
            this.panRej.Dock = System.Windows.Forms.DockStyle.Top;
            this.panRej.Location = new System.Drawing.Point(0, 186);
            this.panRej.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panRej.Name = "panRej";
            this.panRej.Size = new System.Drawing.Size(773, 242);
            this.panRej.TabIndex = 2;
            // 
            // cbPaczki
            // 
            this.cbPaczki.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPaczki.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPaczki.DisplayMemberColList = new string[0];
            this.cbPaczki.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPaczki.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbPaczki.FocusedForeColor = System.Drawing.Color.Black;
            this.cbPaczki.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbPaczki.FormattingEnabled = true;
            this.cbPaczki.Items.AddRange(new object[] {
            "BILANSOWO",
            "KOSZTOWO",
            "INACZEJ"});
            this.cbPaczki.Location = new System.Drawing.Point(211, 49);
            this.cbPaczki.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbPaczki.Name = "cbPaczki";
            this.cbPaczki.Size = new System.Drawing.Size(391, 27);
            this.cbPaczki.TabIndex = 3;
            this.cbPaczki.KeyDown += new System.Windows.Forms.KeyEventHandler(cbPaczki_KeyDown);
            // 
            // cbOkr
            // 
            this.cbOkr.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbOkr.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbOkr.DisplayMemberColList = new string[0];
            this.cbOkr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOkr.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbOkr.FocusedForeColor = System.Drawing.Color.Black;
            this.cbOkr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbOkr.FormattingEnabled = true;
            this.cbOkr.Items.AddRange(new object[] {
            "BILANSOWO",
            "KOSZTOWO",
            "INACZEJ"});
            this.cbOkr.Location = new System.Drawing.Point(210, 18);
            this.cbOkr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbOkr.Name = "cbOkr";
            this.cbOkr.Size = new System.Drawing.Size(526, 27);
            this.cbOkr.TabIndex = 1;
            this.cbOkr.SelectedIndexChanged += new System.EventHandler(this.cbOkr_SelectedIndexChanged);
            this.cbOkr.Validating += new System.ComponentModel.CancelEventHandler(this.cbOkr_Validating);
            this.cbOkr.Validated += new System.EventHandler(this.cbOkr_Validated);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new System.Drawing.Point(12, 24);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(192, 17);
            this.label7.TabIndex = 0;
            this.label7.Text = "Okres sprawozdawczy paczki";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(608, 59);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(152, 17);
            this.label5.TabIndex = 4;
            this.label5.Text = " (puste - nowa paczka)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(12, 59);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(136, 17);
            this.label4.TabIndex = 2;
            this.label4.Text = "Do istniejącej paczki";
            // 
            // dtpDataOper
            // 
            this.dtpDataOper.AllowNull = false;
            this.dtpDataOper.CustomFormat = "dd-MM-yyyy";
            this.dtpDataOper.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataOper.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataOper.Location = new System.Drawing.Point(211, 166);
            this.dtpDataOper.Name = "dtpDataOper";
            this.dtpDataOper.ShowWeekNumbers = false;
            this.dtpDataOper.Size = new System.Drawing.Size(130, 26);
            this.dtpDataOper.TabIndex = 10;
            this.dtpDataOper.Value = new System.DateTime(2019, 5, 22, 0, 0, 0, 0);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(63, 174);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 17);
            this.label3.TabIndex = 9;
            this.label3.Text = "Data operacji";
            // 
            // dtpDataDow
            // 
            this.dtpDataDow.AllowNull = false;
            this.dtpDataDow.CustomFormat = "dd-MM-yyyy";
            this.dtpDataDow.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataDow.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataDow.Location = new System.Drawing.Point(211, 134);
            this.dtpDataDow.Name = "dtpDataDow";
            this.dtpDataDow.ShowWeekNumbers = false;
            this.dtpDataDow.Size = new System.Drawing.Size(130, 26);
            this.dtpDataDow.TabIndex = 8;
            this.dtpDataDow.Value = new System.DateTime(2019, 5, 22, 0, 0, 0, 0);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label13.Location = new System.Drawing.Point(63, 142);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 17);
            this.label13.TabIndex = 7;
            this.label13.Text = "Data dowodów";
            // 
            // dtpDataKs
            // 
            this.dtpDataKs.AllowNull = false;
            this.dtpDataKs.CustomFormat = "dd-MM-yyyy";
            this.dtpDataKs.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataKs.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataKs.Location = new System.Drawing.Point(211, 198);
            this.dtpDataKs.Name = "dtpDataKs";
            this.dtpDataKs.ShowWeekNumbers = false;
            this.dtpDataKs.Size = new System.Drawing.Size(130, 26);
            this.dtpDataKs.TabIndex = 12;
            this.dtpDataKs.Value = new System.DateTime(2019, 5, 22, 0, 0, 0, 0);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label12.Location = new System.Drawing.Point(63, 206);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(135, 17);
            this.label12.TabIndex = 11;
            this.label12.Text = "Księgować pod datą";
            // 
            // cbTypD
            // 
            this.cbTypD.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbTypD.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTypD.DisplayMemberColList = new string[0];
            this.cbTypD.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTypD.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTypD.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbTypD.FormattingEnabled = true;
            this.cbTypD.Location = new System.Drawing.Point(211, 100);
            this.cbTypD.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbTypD.Name = "cbTypD";
            this.cbTypD.Size = new System.Drawing.Size(391, 27);
            this.cbTypD.TabIndex = 6;
            this.cbTypD.Validating += new System.ComponentModel.CancelEventHandler(this.cbTypD_Validating);
            this.cbTypD.Validated += new System.EventHandler(this.cbTypD_Validated);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label11.Location = new System.Drawing.Point(64, 106);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(94, 17);
            this.label11.TabIndex = 5;
            this.label11.Text = "Typ dowodów";
            // 
            // panKontrahent
            // 
            this.panKontrahent.Controls.Add(this.lblOpis);
            this.panKontrahent.Controls.Add(this.lblKontr);
            this.panKontrahent.Location = new System.Drawing.Point(0, 89);
            this.panKontrahent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panKontrahent.Name = "panKontrahent";
            this.panKontrahent.Size = new System.Drawing.Size(773, 60);
            this.panKontrahent.TabIndex = 1;
            // 
            // lblOpis
            // 
            this.lblOpis.AutoSize = true;
            this.lblOpis.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblOpis.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lblOpis.Location = new System.Drawing.Point(12, 5);
            this.lblOpis.Name = "lblOpis";
            this.lblOpis.Size = new System.Drawing.Size(127, 17);
            this.lblOpis.TabIndex = 5;
            this.lblOpis.Text = "kompensata z dnia";
            // 
            // lblKontr
            // 
            this.lblKontr.AutoSize = true;
            this.lblKontr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKontr.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lblKontr.Location = new System.Drawing.Point(8, 35);
            this.lblKontr.Name = "lblKontr";
            this.lblKontr.Size = new System.Drawing.Size(128, 17);
            this.lblKontr.TabIndex = 4;
            this.lblKontr.Text = "nazwa kontrahenta";
            // 
            // F_KompensataD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(773, 428);
            this.Controls.Add(this.panKontrahent);
            this.Controls.Add(this.panRej);
            this.Controls.Add(this.lNap);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_KompensataD";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kompensata";
            this.Shown += new System.EventHandler(this.F_KompensataD_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_KompensataD_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.panRej.ResumeLayout(false);
            this.panRej.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataKs)).EndInit();
            this.panKontrahent.ResumeLayout(false);
            this.panKontrahent.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Controls created in InitializeComponent; cbOkr, cbPaczki and cbTypD are bound in Shown,
        /// and btnSave.Enabled follows _Blokada.
        /// </summary>
        private ErrorProvider errorProv;
        private Button btnExit;
        private Button btnSave;
        private Label lNap;
        private Panel panRej;
        private gnDateTimePicker dtpDataOper;
        private Label label3;
        private gnDateTimePicker dtpDataDow;
        private Label label13;
        private gnDateTimePicker dtpDataKs;
        private Label label12;
        private gnComboBoxCtrlEx cbTypD;
        private Label label11;
        private Label label5;
        private Label label4;
        private gnComboBoxCtrlEx cbOkr;
        private Label label7;
        private Panel panKontrahent;
        private Label lblKontr;
        private gnComboBoxCtrlEx cbPaczki;
        private Label lblOpis;
    }
}
