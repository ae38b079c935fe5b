/*
 * Imports a bank transaction file of rent payments and turns it into accounting entries. SaveData
 * reads the file line by line. The first line becomes a transmission header through TransG, and
 * each detail line becomes a row in fktTransmisjaBankCz_wykS. Stored procedures then assign
 * accounts and regions to those rows. The code then opens or creates a batch and a voucher, writes
 * grouped posting lines, hands region-matched rows to per-region rent procedures, totals the
 * result back into the header and opens a print preview. The fields UIDw, UIDp, UIDd, NrPaczki,
 * NrDow and DataOper carry state between these steps, and the Shown handler fills the combo boxes
 * and the locks that SaveData relies on.
 */
using System;
using System.Data;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Runtime.CompilerServices;
using Microsoft.Data.SqlClient;
using gnCommonControls;
using lanroVio;
using FRPrintingForm;

#pragma warning disable CA1416 //Ten element jest uznawany za przestarzały ....
#pragma warning disable CA1422 //Ten element jest uznawany za przestarzały ....

namespace SYRORIX
{
    public partial class F_TransCzCollect : Form
    {
        /// <summary>
        /// Stores the form's layout and the user's last choices under the form's Name. The Shown
        /// handler applies and reads it, and FormClosed writes it back.
        /// </summary>
        private FormSettingStore frmSettings;
        /// <summary>
        /// Period symbol, year symbol and unit (JK) are first taken from the shared CommonInfo
        /// context. The constructor replaces all three together when it is given a JK other than
        /// -1.
        /// </summary>
        private readonly string _OkrSpr = CommonInfo.CurrentStringContext;
        private readonly string _RokObr = CommonInfo.CurrentStringContext2;
        private readonly Int16 _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// Set when the user lacks the rights checked in Shown, or when the period or year has a
        /// DataBlokady value. SaveData returns at once while it is true.
        /// </summary>
        private bool _Blokada=false;
        /// <summary>
        /// Re-entry flag for SaveDataOnce. It is true only while an import is running.
        /// </summary>
        private bool _Zapis;
        /// <summary>
        /// Bounds of the accounting period read in Shown; they stay MinValue when the period row
        /// has no such date. The month of _DataOdO becomes the prefix of numbered vouchers in
        /// SaveData.
        /// </summary>
        private DateTime _DataOdO = DateTime.MinValue;
        private DateTime _DataDoO = DateTime.MinValue;
        private DateTime _DataDo = DateTime.MinValue;
        /// <summary>
        /// Data sources for the batch, voucher, document-type and payment-type combo boxes, loaded
        /// in Shown and Dowod.
        /// </summary>
        private DataTable dtPaczki;
        private DataTable dtDowod = new DataTable();
        private DataTable dtTypD;
        private DataTable dtTypCz;
        /// <summary>
        /// Key of the current transmission header. SaveData assigns a new Guid when it reads the
        /// first file line, and TransG and every later query use that value.
        /// </summary>
        private Guid UIDw = Guid.Empty;
        /// <summary>
        /// Keys of the target batch and voucher. They are preset by the constructor, changed by the
        /// combo handlers, and finally set by SaveData before posting lines are written.
        /// </summary>
        private Guid UIDp = Guid.Empty;
        private Guid UIDd = Guid.Empty;
        /// <summary>
        /// Number of the voucher that receives the posting lines, either built by SaveData or read
        /// from the chosen voucher.
        /// </summary>
        private string NrDow=String.Empty;
        private string TypDow=String.Empty;
        /// <summary>
        /// Batch number read back from fktPaczki. It is part of the voucher number when vouchers
        /// are numbered per batch.
        /// </summary>
        private Int16 NrPaczki = -1;
        /// <summary>
        /// Operation date set by TransG: the statement date from the file header, or the booking
        /// date picker when the header has no valid date. It is used for the new voucher and for
        /// the per-region rent procedures.
        /// </summary>
        private DateTime DataOper=DateTime.MinValue;

        /// <summary>
        /// Guid.Empty for a batch or voucher keeps the default. A JK of -1 keeps the context
        /// values, so OkrSpr and RokObr are only used when JK is given.
        /// </summary>
        public F_TransCzCollect(Guid UIDpaczki, Guid UIDdok, Int16 JK, string OkrSpr, string RokObr)
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(Name);
            if (UIDpaczki != Guid.Empty)
            {
                UIDp = UIDpaczki;
            }
            if (UIDdok != Guid.Empty)
            {
                UIDd = UIDdok;
            }
            if (JK != -1)
            {
                _JK = JK;
                _RokObr = RokObr;
                _OkrSpr = OkrSpr;
            }
        }

        /// <summary>
        /// Runs the whole import. It validates the inputs, checks the chosen batch and voucher,
        /// then loads the file into header and detail rows. Next it runs the account-matching
        /// procedure, creates or reuses a batch and voucher, and writes posting lines. After that
        /// it runs the rent procedures per region, updates the header totals and opens the print
        /// preview. Every early return leaves behind whatever was already written; for example,
        /// file rows saved before a failed batch check stay in the database. Zamknij closes the
        /// form at the end.
        /// </summary>
        private void SaveData(bool Zamknij)
        {
            // Leaves when the rights check for "T" returns true. Shown uses the same check to set
            // the lock.
            if (CommonInfo.LoginHasAppsRights("T", true, false)) return;
            if (_Blokada) return;
            if (tbPlik.Text.Length == 0)
            {
                MessageBox.Show("Podaj plik do wczytania ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbPlik.Focus();
                return;
            }
            if (cbTypD.Text.Length == 0)
            {
                MessageBox.Show("Podaj typ dowodów ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbTypD.Focus();
                return;
            }
            DataTable dtt = new DataTable();
            String mySel = "";
            // A chosen batch must still be open (DataZatw null) before the file is read. A batch
            // that was approved meanwhile is rejected here.
            if (cbPaczki.Text.Length > 0)
            {
                mySel = String.Format("SELECT * FROM fktPaczki WHERE (DataZatw Is Null) AND (UID='{0}')", cbPaczki.SelectedValue);
                dtt = CommonInfo.OpenSQLDataTable(mySel, false, null);
                if (dtt.Rows.Count == 0)
                {
                    MessageBox.Show("Nie ma takiej paczki lub jest już zatwierdzona ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                UIDp = (Guid)dtt.Rows[0]["UID"];
                NrPaczki = Convert.ToInt16(dtt.Rows[0]["NrPaczki"]);
                // An empty voucher combo means a new voucher will be created later. A chosen
                // voucher must belong to the batch just found.
                if (cbDowod.Text.Length == 0)
                {
                    UIDd = Guid.Empty;
                }
                else
                {
                    mySel = String.Format("SELECT * FROM fktDowodyKs WHERE (UID_fktPaczki='{0}') AND (UID='{1}')", UIDp, cbDowod.SelectedValue);
                    dtt = CommonInfo.OpenSQLDataTable(mySel, false, null);
                    if (dtt.Rows.Count == 0)
                    {
                        MessageBox.Show("Nie ma takiego dowodu lub jest z innej paczki ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    UIDd = (Guid)dtt.Rows[0]["UID"];
                    NrDow = (string)dtt.Rows[0]["NrDow"];
                }
            }
            else
            {
                // With no batch chosen, both keys are cleared, so a new batch and a new voucher
                // are created after the import.
                UIDp = Guid.Empty;
                UIDd = Guid.Empty;
            }

            // The file is read with code page 1250, so the text fields keep their national
            // characters when saved as NVarChar.
            Encoding m_enc = Encoding.GetEncoding(1250);
            bool IleTranz = true;
            Int32 k = 0;
            System.Windows.Forms.BindingSource bs = new BindingSource();
            DataTable dt = new DataTable();
            Decimal Kw = 0;
            DateTime dd1, dd2;
            dd1 = DateTime.MinValue;
            dd2 = DateTime.MinValue;
            lblUwagi.Text = "Proszę czekać - przejmuje plik tekstowy !!!";
            Application.DoEvents();
            // UIDw here still holds the previous run's key, or Guid.Empty on the first run. The
            // fill therefore loads the schema and at most the rows of an earlier import made in
            // this form. Only rows added below are sent by Update.
            mySel = String.Format("SELECT * FROM fktTransmisjaBankCz_wykS WHERE UIDwyk='{0}' ORDER BY lp", UIDw);
            SqlDataAdapter da = new SqlDataAdapter(new SqlCommand(mySel, CommonInfo.Conn));
            da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

            // Each parameter is bound to the DataTable column of the same name and reads the row's
            // current value. The adapter can therefore insert each new detail row straight from
            // the table.
            SqlCommand dacmd = new SqlCommand(@"insert into fktTransmisjaBankCz_wykS
                      (UID, UIDwyk, Lp, NumerRachunku, Kwota, DataKs, DataWplaty, Klient, NumerBanku, KodKontroliNRB, NK, KTR, Szczegoly, NumerTransakcji, Aktualizacja, Uzytkownik)
                       VALUES
                       (@UID ,@UIDwyk, @Lp, @NumerRachunku, @Kwota, @DataKs, @DataWplaty, @Klient, @NumerBanku, @KodKontroliNRB, @NK, @KTR, @Szczegoly, @NumerTransakcji,  @Aktualizacja, @Uzytkownik)", CommonInfo.Conn);
            string pName = "UID";
            dacmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.UniqueIdentifier));
            dacmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
            dacmd.Parameters["@" + pName].SourceColumn = pName;
            pName = "UIDwyk";
            dacmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.UniqueIdentifier));
            dacmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
            dacmd.Parameters["@" + pName].SourceColumn = pName;
            pName = "Lp";
            dacmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.Int));
            dacmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
            dacmd.Parameters["@" + pName].SourceColumn = pName;
            pName = "NumerRachunku";
            dacmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar));
            dacmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
            dacmd.Parameters["@" + pName].SourceColumn = pName;
            pName = "Kwota";
            dacmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.Money));
            dacmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
            dacmd.Parameters["@" + pName].SourceColumn = pName;
            pName = "DataKs";
            dacmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.DateTime));
            dacmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
            dacmd.Parameters["@" + pName].SourceColumn = pName;
            pName = "DataWplaty";
            dacmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.DateTime));
            dacmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
            dacmd.Parameters["@" + pName].SourceColumn = pName;
            pName = "Klient";
            dacmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar));
            dacmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
            dacmd.Parameters["@" + pName].SourceColumn = pName;
            pName = "NumerBanku";
            dacmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.VarChar));
            dacmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
            dacmd.Parameters["@" + pName].SourceColumn = pName;
            pName = "KodKontroliNRB";
            dacmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.TinyInt));
            dacmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
            dacmd.Parameters["@" + pName].SourceColumn = pName;
            pName = "NK";
            dacmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar));
            dacmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
            dacmd.Parameters["@" + pName].SourceColumn = pName;
            pName = "KTR";
            dacmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar));
            dacmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
            dacmd.Parameters["@" + pName].SourceColumn = pName;
            pName = "Szczegoly";
            dacmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar));
            dacmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
            dacmd.Parameters["@" + pName].SourceColumn = pName;
            pName = "NumerTransakcji";
            dacmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar));
            dacmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
            dacmd.Parameters["@" + pName].SourceColumn = pName;
            pName = "Aktualizacja";
            dacmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.DateTime));
            dacmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
            dacmd.Parameters["@" + pName].SourceColumn = pName;
            pName = "Uzytkownik";
            dacmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar));
            dacmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
            dacmd.Parameters["@" + pName].SourceColumn = pName;

            da.InsertCommand = dacmd;
            // MissingSchemaAction.AddWithKey gives the table its columns and primary key, which
            // AddNew and the column writes below depend on.
            da.Fill(dt);
            bs.DataSource = dt;
            using (StreamReader mySR = new StreamReader(tbPlik.Text, m_enc))
            {
                while (mySR.Peek() >= 0)
                {
                    String myLinia = mySR.ReadLine();
                    myLinia = myLinia.Trim();
                    // Only the first line of the file is checked. It must start with "01",
                    // otherwise nothing is stored.
                    if (IleTranz)
                    {
                        IleTranz = false;
                        if (myLinia.Length < 2 || myLinia.Substring(0, 2) != "01")
                        {
                            MessageBox.Show("To nie jest prawidłowy plik !!!", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        // The header is written before any detail line, so every detail row can
                        // refer to it through UIDwyk.
                        UIDw = Guid.NewGuid();
                        if (!TransG(myLinia))
                        {
                            MessageBox.Show("Błąd zapisu główki transmisji !!!", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    // Lines of two characters or fewer are skipped. The "01" line also passes this
                    // test but matches neither branch below.
                    if (myLinia.Length > 2)
                    {
                        if (myLinia.Substring(0, 2) == "02")
                        {
                            // A "02" line is one payment. It must have at least 19 comma-separated
                            // fields: account [2], amount [3], two dates [4] and [5], client parts
                            // [6]-[9], bank number [10], NRB control code [11], NK [12], KTR [13],
                            // details [14]-[17] and transaction number [18].
                            String[] myT = myLinia.Split(',');
                            // Lp counts every "02" line, including one whose insert fails, so the
                            // saved Lp values can have gaps.
                            k++;
                            try
                            {
                                bs.AddNew();
                                bs.Position = bs.Count - 1; // Mono: AddNew leaves the position where it was once the list has rows
                                DataRowView drv = bs.Current as DataRowView;
                                drv.BeginEdit();
                                drv["UID"] = Guid.NewGuid();
                                drv["UIDwyk"] = UIDw;
                                drv["Lp"] = k;
                                drv["NumerRachunku"] = myT[2];
                                try
                                {
                                    // An amount that cannot be parsed is stored as zero rather
                                    // than stopping the import.
                                    Kw = Convert.ToDecimal(myT[3]);
                                }
                                catch
                                {
                                    Kw = 0;
                                }
                                // The file gives amounts in hundredths. For example, "12345" is
                                // stored as 123.45.
                                drv["Kwota"] = Kw / 100;
                                // Dates are eight digits read as year (4), month (2) and day (2).
                                // A field of any other length leaves the column empty.
                                if (myT[4].Length == 8)
                                {
                                    dd1 = new DateTime(Convert.ToInt16(myT[4].Substring(0, 4)), Convert.ToInt16(myT[4].Substring(4, 2)), Convert.ToInt16(myT[4].Substring(6, 2)));
                                    drv["DataKs"] = dd1;
                                }
                                if (myT[5].Length == 8)
                                {
                                    dd2 = new DateTime(Convert.ToInt16(myT[5].Substring(0, 4)), Convert.ToInt16(myT[5].Substring(4, 2)), Convert.ToInt16(myT[5].Substring(6, 2)));
                                    drv["DataWplaty"] = dd2;
                                }
                                // The four client fields are joined with single spaces, skipping
                                // empty ones, and the result is cut to 140 characters.
                                string OpisK = "";
                                if (myT[6].Length > 0) OpisK = myT[6];
                                if (myT[7].Length > 0) OpisK += " " + myT[7];
                                if (myT[8].Length > 0) OpisK += " " + myT[8];
                                if (myT[9].Length > 0) OpisK += " " + myT[9];
                                if (OpisK.Length > 140) OpisK = OpisK.Substring(0, 140);
                                drv["Klient"] = OpisK;
                                drv["NumerBanku"] = myT[10];
                                // The control code must be numeric. A non-numeric value throws,
                                // and the SqlException catch below does not handle it.
                                drv["KodKontroliNRB"] = Convert.ToInt32(myT[11]);
                                drv["NK"] = myT[12];
                                drv["KTR"] = myT[13];
                                OpisK = "";
                                if (myT[14].Length > 0) OpisK = myT[14];
                                if (myT[15].Length > 0) OpisK += " " + myT[15];
                                if (myT[16].Length > 0) OpisK += " " + myT[16];
                                if (myT[17].Length > 0) OpisK += " " + myT[17];
                                // The details are joined the same way as the client name and
                                // limited to 140 characters with the Left extension.
                                drv["Szczegoly"] = OpisK.Left(140);
                                drv["NumerTransakcji"] = myT[18];
                                drv["Aktualizacja"] = DateTime.Now;
                                drv["Uzytkownik"] = CommonInfo.LoginName;
                                bs.EndEdit();
                                // Each row is inserted as soon as it is built. Rows saved before a
                                // failing line stay in the database.
                                da.Update(dt);
                            }
                            catch (SqlException ex)
                            {
                                // Drops the pending added row so the next Update does not try to
                                // insert it again. The loop then goes on with the next line.
                                dt.RejectChanges();
                                MessageBox.Show(ex.Message);
                            }
                        }
                        else if (myLinia.Substring(0, 2) == "03")
                        {
                            // A "03" line carries the transaction count in [1] and the total in
                            // hundredths in [2]. Both are stored on the header.
                            String[] myT = myLinia.Split(',');
                            Int64 LiczbaT;
                            Decimal KwotaT;
                            if (Int64.TryParse(myT[1], NumberStyles.Integer, CultureInfo.InvariantCulture, out LiczbaT) && Decimal.TryParse(myT[2], NumberStyles.Number, CultureInfo.InvariantCulture, out KwotaT))
                            {
                                // Invariant culture keeps the decimal point in the SQL text
                                // regardless of system settings. If either value fails to parse,
                                // the header totals are left unset.
                                mySel = String.Format(CultureInfo.InvariantCulture, @"UPDATE fktTransmisjaBankCz_wyk SET LiczbaTransakcji={0},KwotaB={1}/100.0 WHERE UID='{2}' ",LiczbaT,KwotaT,UIDw);
                                CommonInfo.ExecuteNonQuerySQL(mySel);
                            }
                        }
                    }
                }
            }
            lblUwagi.Text = "Proszę czekać - sprawdzam algorytmy !!!";
            Application.DoEvents();
            // Picks the matching procedure from the two checkboxes. chKontaL only matters when
            // chKontaCz is checked.
            if (chKontaCz.Checked)
            {
                if (chKontaL.Checked)
                    mySel = String.Format("EXEC fk_TransmisjaBankCz_algNK_xx {0},'{1}','{2}'", _JK, _RokObr.Replace("'", "''"), UIDw);
                else
                    mySel = String.Format("EXEC fk_TransmisjaBankCz_algNK {0},'{1}','{2}'", _JK, _RokObr.Replace("'", "''"), UIDw);
            }
            else
            {
                mySel = String.Format("EXEC fk_TransmisjaBankCz_alg {0},'{1}','{2}'", _JK, _RokObr.Replace("'", "''"), UIDw);
            }
            dtt = new DataTable();
            dtt = CommonInfo.OpenSQLDataTable(mySel, false, null);
            // The procedure's first row reports counts in FK and CZ. An empty result, or both
            // counts below 1, stops here with only the raw file rows and the header saved.
            if (dtt.Rows.Count == 0)
            {
                lblUwagi.Text = "Brak danych do transmisji - sprawdź algorytmy !!!";
                Application.DoEvents();
                return;
            }
            if (Convert.ToInt32(dtt.Rows[0]["FK"]) < 1 && Convert.ToInt32(dtt.Rows[0]["CZ"]) < 1)
            {
                lblUwagi.Text = "Brak danych do transmisji - sprawdź algorytmy !!!";
                Application.DoEvents();
                return;
            }
            // With no batch chosen, a new open batch is created for this unit and period.
            if (cbPaczki.Text.Length == 0)
            {
                UIDp = Guid.NewGuid();
                // The default description must fit 60 characters. The 29-character prefix leaves
                // 31 for the file name. A longer name switches to the 9-character "z pliku: "
                // prefix, so a 40-character name gives 49 characters; a name over 51 characters is
                // cut to 60.
                String _Dostawca = "transmisja czynszów z pliku: " + Path.GetFileName(tbPlik.Text);
                if (_Dostawca.Length > 60)
                {
                    _Dostawca = "z pliku: " + Path.GetFileName(tbPlik.Text);
                    if (_Dostawca.Length > 60) _Dostawca = _Dostawca.Substring(0, 60);
                }
                // A name typed by the user replaces the generated description. The designer caps
                // that text box at 60 characters.
                if (tbNazwaPaczki.Text.Length>0)
                {
                    _Dostawca = tbNazwaPaczki.Text;
                }
                // Quotes in the period, description and login are doubled before they go into the
                // SQL literal.
                string mySel1 = @"INSERT INTO fktPaczki  (UID, JK,OkrSpr,DataOtwarcia,Opis,Uzytkownik)
                Values ('{0}', {1}, '{2}', '{3:yyyyMMdd}','{4}','{5}')";
                mySel = string.Format(mySel1, UIDp, _JK, _OkrSpr.Replace("'", "''"),DateTime.Now,_Dostawca.Replace("'", "''"), CommonInfo.LoginName.Replace("'", "''"));
                CommonInfo.ExecuteNonQuerySQL(mySel);

                // NrPaczki is not set by the insert, so the new row is read back to get it.
                // Reading it back also confirms the batch exists.
                dtt = new DataTable();
                mySel = string.Format(@"SELECT * FROM fktPaczki WHERE (DataZatw Is Null) AND (UID='{0}')", UIDp);
                dtt = CommonInfo.OpenSQLDataTable(mySel, false, null);
                if (dtt.Rows.Count == 0)
                {
                    MessageBox.Show("Paczka nie powstała ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                NrPaczki = Convert.ToInt16(dtt.Rows[0]["NrPaczki"]);
            }
            else
            {
                // A chosen batch is checked again after the import, and it must still be open at
                // this point.
                mySel = String.Format("SELECT * FROM fktPaczki WHERE (DataZatw Is Null) AND (UID='{0}')", cbPaczki.SelectedValue);
                dtt = CommonInfo.OpenSQLDataTable(mySel, false, null);
                if (dtt.Rows.Count == 0)
                {
                    MessageBox.Show("Nie ma takiej paczki lub jest już zatwierdzona ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                UIDp = (Guid)dtt.Rows[0]["UID"];
                NrPaczki = Convert.ToInt16(dtt.Rows[0]["NrPaczki"]);
            }
            // The document type was required at the start, so the combo holds a value here.
            TypDow = (String)cbTypD.SelectedValue;
            lblUwagi.Text = "FK paczka: " + NrPaczki.ToString();
            Application.DoEvents();
            // A new voucher is numbered whenever no voucher was chosen, in a new or a selected
            // batch. Otherwise the selected voucher is used.
            if (cbDowod.Text.Length == 0)
            {
                Byte TypNum=0;
                // NumDow of the unit selects the numbering scheme. A missing unit row or a null
                // value gives 0, which is per-batch numbering.
                mySel = String.Format("SELECT NumDow=IsNull(NumDow,0) FROM fksJednKalk WHERE JK={0}", _JK);
                dtt = CommonInfo.OpenSQLDataTable(mySel, false, null);
                if (dtt.Rows.Count != 0)
                {
                    TypNum = Convert.ToByte(dtt.Rows[0]["NumDow"]);
                }
                Int32 NrD = 0;
                // Scheme 1 numbers vouchers per unit, period and type through fk_NumDowTyp2 and
                // the counter in fksNumeracjaDow.
                if (TypNum == 1)
                {
                    mySel = @"EXEC fk_NumDowTyp2 {0},'{1}','{2}',{3}";
                    mySel = String.Format(mySel, _JK, _OkrSpr.Replace("'", "''"), TypDow.Replace("'", "''"), 1);
                    dtt = CommonInfo.OpenSQLDataTable(mySel, false, null);
                    // Bl = 1 reports a numbering conflict with NrN as the last number. If the user
                    // agrees, NrN is used as the base; otherwise the import stops after the file
                    // rows and the batch were saved.
                    if ((int)dtt.Rows[0]["Bl"] == 1)
                    {
                        if (MessageBox.Show("Błąd w numeracji - ostatni numer dowodu  " + TypDow + ":" + Convert.ToString(dtt.Rows[0]["NrN"]) + "     Czy kontynuować ?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            NrD = Convert.ToInt32(dtt.Rows[0]["NrN"]);
                        }
                        else
                        {
                            btnSave.Enabled = true;
                            btnSave1.Enabled = true;
                            return;
                        }
                    }
                    else if (dtt.Rows[0]["Numer"] == DBNull.Value)
                    {
                        NrD = 0;
                    }
                    else
                    {
                        NrD = Convert.ToInt32(dtt.Rows[0]["Numer"]);
                    }
                    // A null Numer starts the series, so the first voucher gets 1.
                    NrD++;

                    // The counter is saved before the voucher row is inserted, so the number
                    // counts as used even if a later step fails.
                    mySel = @"UPDATE fksNumeracjaDow SET Numer={0} WHERE (JK={1}) AND  (OkrSpr='{2}') AND (Typ='{3}')";
                    mySel = String.Format(mySel, NrD, _JK, _OkrSpr.Replace("'", "''"), TypDow.Replace("'", "''"));
                    CommonInfo.ExecuteNonQuerySQL(mySel);
                    // Month of the period start, type and counter. For example, period month 03,
                    // type "BK" and counter 42 give "03-BK-42". A period without DataOd gives the
                    // month "01".
                    NrDow = _DataOdO.ToString("MM") + "-" + TypDow.Trim() + "-" + NrD.ToString();
                }
                else
                {
                    if (cbPaczki.Text.Length > 0)
                    {
                        // The highest sequence already used in the batch, as computed by
                        // fk_KolejnyWNrDow, is the base for the next number.
                        mySel = String.Format("SELECT TOP 1 KNrDow=dbo.fk_KolejnyWNrDow(NrDow) FROM fktDowodyKs WHERE UID_fktPaczki = '{0}' ORDER BY dbo.fk_KolejnyWNrDow(NrDow) DESC", UIDp);
                        dtt = CommonInfo.OpenSQLDataTable(mySel, false, null);
                        if (dtt.Rows.Count != 0)
                        {
                            NrD = Convert.ToInt32(dtt.Rows[0]["KNrDow"]);
                        }
                    }
                    // When no batch was selected, NrD stays 0 and the first voucher gets
                    // counter 1.
                    NrD++;
                    // Type, batch number and counter. For example, type "BK", batch 7 and counter
                    // 3 give "BK-7-3".
                    NrDow = TypDow.Trim() + "-" + NrPaczki.ToString().Trim() + "-" + NrD.ToString();
                }
                UIDd = Guid.NewGuid();
                // The voucher gets the operation date from the file header and the two dates from
                // the pickers.
                mySel = @"INSERT INTO fktDowodyKs (UID, UID_fktPaczki, DataOperacji, Typ, DataDow, NrDow, DataKs,Uzytkownik)
                        Values ('{0}','{1}','{2:yyyyMMdd}','{3}','{4:yyyyMMdd}','{5}','{6:yyyyMMdd}','{7}')";
                mySel = String.Format(mySel,UIDd,UIDp,DataOper,TypDow.Replace("'", "''"),dtpDataDow.Value,NrDow.Replace("'", "''"),dtpDataKs.Value,CommonInfo.LoginName.Replace("'", "''"));
                CommonInfo.ExecuteNonQuerySQL(mySel);
            }
            else
            {
                // The chosen voucher's key and number are read from the combo row itself.
                UIDd = (Guid)cbDowod.SelectedValue;
                NrDow = (String)((DataRowView)cbDowod.SelectedItem)["NrDow"];
            }
            lblUwagi.Text += "    dowód ksiegowy: " + NrDow;
            Application.DoEvents();
            // Rows that received an account are grouped by account, side and text, and their
            // amounts are summed into one posting line per group. Groups are ordered by their
            // first file line. Rows without an account produce no line.
            mySel = string.Format(@"INSERT INTO fktDowodyKsSzcz   (UID_fktDowodyKs, UID_fktPlanKont,  Strona,  Tresc, Kwota,WskTriger)
            SELECT '{0}', UID_konta, strona, TrescF,SUM(Kwota),1
            FROM fktTransmisjaBankCz_wykS
            WHERE (UIDwyk='{1}') AND (UID_konta Is Not Null)
            GROUP BY   UID_konta,  strona,  TrescF
            ORDER BY MIN(Lp)", UIDd, UIDw);
            CommonInfo.ExecuteNonQuerySQL(mySel);
            // Marks the rows just posted with the batch key. The final totals use this mark to
            // compute KwotaFK.
            mySel = string.Format(@"UPDATE fktTransmisjaBankCz_wykS SET UIDp_fk='{0}'
            WHERE (UIDwyk='{1}') AND  (UID_konta Is Not Null)", UIDp, UIDw);
            CommonInfo.ExecuteNonQuerySQL(mySel);
            // Lists each region that has rows with a matched decision, once per region, together
            // with the region's Kaucje flag.
            mySel = string.Format(@"SELECT w.UID_rejonu, w.Rejon, r.Kaucje FROM fktTransmisjaBankCz_wykS w INNER JOIN cztRejony r  ON w.UID_rejonu=r.UID 
             WHERE (UIDwyk='{0}') AND (UID_rejonu Is Not Null) AND (UID_decyzji Is Not Null) GROUP BY w.UID_rejonu,w.Rejon,r.Kaucje ORDER BY w.Rejon", UIDw);
            dtt = CommonInfo.OpenSQLDataTable(mySel, false, null);
            Int32 P = dtt.Rows.Count;
            if (P > 0)
            {
                String _Dostawca = "transmisja czynszów z pliku: " + Path.GetFileName(tbPlik.Text);
                if (_Dostawca.Length > 60)
                {
                    _Dostawca = "z pliku: " + Path.GetFileName(tbPlik.Text);
                    if (_Dostawca.Length > 60) _Dostawca = _Dostawca.Substring(0, 60);
                }
                if (tbNazwaPaczki.Text.Length > 0)
                {
                    _Dostawca = tbNazwaPaczki.Text;
                }
                for (Int32 lp = 0; lp < P; lp++)
                {
                    lblUwagi.Text += "Czynsze rejon: " + Convert.ToString(dtt.Rows[lp]["Rejon"]) + "    (" + lp.ToString() + " / " + P.ToString() + ")";
                    Application.DoEvents();
                    // Kaucje = 1 sends the region to the deposit variant of the procedure. Null or
                    // any other value uses the standard one.
                    if (dtt.Rows[lp]["Kaucje"] != DBNull.Value && (Byte)dtt.Rows[lp]["Kaucje"] == 1)
                    {
                        mySel = "EXEC fk_TransmisjaBankCz_paczkaCzK '{0}','{1}','{2}','{3}','{4:yyyyMMdd}','{5}',{6}";
                    }
                    else
                    {
                        mySel = "EXEC fk_TransmisjaBankCz_paczkaCz '{0}','{1}','{2}','{3}','{4:yyyyMMdd}','{5}',{6}";
                    }
                    // cbTypCz must hold a selection whenever any region matched, because its value
                    // is cast straight to Guid. chAutRoz is passed as 1 or 0.
                    mySel = String.Format(mySel, UIDw, (Guid)dtt.Rows[lp]["UID_rejonu"], (Guid)cbTypCz.SelectedValue,_OkrSpr.Replace("'", "''"), DataOper,_Dostawca.Replace("'", "''"), chAutRoz.Checked ? 1 : 0);
                    CommonInfo.ExecuteNonQuerySQL(mySel);
                }
            }
            // Writes three totals to the header. FK is the sum of rows with UIDp_fk, Cz is Kwota
            // minus KwotaK for rows with UIDp_cz, and K is the sum of KwotaK. For example, one row
            // of 100 with KwotaK 20 posted both ways gives FK 100, Cz 80 and K 20.
            mySel = string.Format(@"UPDATE fktTransmisjaBankCz_wyk SET KwotaFK=s.KwotaFK, KwotaCz=s.KwotaCz, KwotaK=s.KwotaK
                FROM  fktTransmisjaBankCz_wyk w 
                LEFT OUTER JOIN 
                (SELECT UIDwyk,kwotaFK=IsNull(SUM(CASE WHEN UIDp_fk Is Null THEN 0 ELSE Kwota END),0),
                kwotaCz=IsNull(SUM(CASE WHEN UIDp_cz Is Null THEN 0 ELSE Isnull(Kwota,0)-Isnull(KwotaK,0) END),0), 
                kwotaK=IsNull(SUM(KwotaK),0)    
                FROM fktTransmisjaBankCz_wykS WHERE UIDwyk='{0}'
                GROUP BY UIDwyk) s 
                ON w.UID=s.UIDwyk
                WHERE w.UID='{0}'",UIDw);
            CommonInfo.ExecuteNonQuerySQL(mySel);
            lblUwagi.Text = "TRANSMISJA ZAKOŃCZONA";
            Application.DoEvents();
            //------------------------------------------------------------
            // Obsługa wydruku dyspozycji zbiorczej
            //------------------------------------------------------------
            FRPrintingForm.F_PrintFR frmPrint = CommonInfo.FindFormOpen<F_PrintFR>();
            // Only one print form is kept open, so an existing one is closed before the report for
            // this transmission is shown.
            if ((object)frmPrint != null)
            {
                frmPrint.Close();
            }
            F_PrintFR frmP = new F_PrintFR(F_PrintFR.zest.fk_TranCzCollect);
            frmP.Text = frmP.Text + "    Czynsze wg PEKAO COLLECT ";
            frmP.CurrGUID = UIDw;
            frmP.ReportFriendlyName = "CzPekaoCollect";
            frmP.MdiParent = this.MdiParent;
            // The preview shows in the same MDI parent and reads its data through CurrGUID, the
            // key of this transmission.
            frmP.Show();
            //------------------------------------------------------------
            // Zakończenie wykonania
            //------------------------------------------------------------
            if (Zamknij) Close();
        }
        
        /// <summary>
        /// Parses the "01" line and inserts the header row under the UIDw set by the caller. The
        /// line must have four or five fields: account [1], mask number [2] and statement date [3]
        /// as eight digits. The method also sets DataOper. It returns false after showing a message
        /// when the line has too many fields or an SQL error occurs.
        /// </summary>
        private bool TransG(string Linia)
        {
            bool IleTranz = true;
            DateTime d1;
            d1 = DateTime.MinValue;
            System.Windows.Forms.BindingSource bs = new BindingSource();
            DataTable dt;
            dt = new DataTable();
            String[] myT = Linia.Split(',');
            // A header with more than five fields is rejected. One with fewer than four would fail
            // on the field reads below.
            if (myT.Length > 5)
            {
                MessageBox.Show("To nie jest prawidłowy plik !!!", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                IleTranz = false;
            }
            else
            {
                // UIDw is new at this point, so the fill returns no rows and only supplies the
                // schema with key.
                string mySel = String.Format("SELECT * FROM fktTransmisjaBankCz_wyk WHERE UID='{0}'", UIDw);
                try
                {
                    SqlDataAdapter da = new SqlDataAdapter(new SqlCommand(mySel, CommonInfo.Conn));
                    da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                    SqlCommand dacmd = new SqlCommand(@"insert into fktTransmisjaBankCz_wyk
                                    (UID, JK, NazwaPliku, NumerRachunku, NumerMaski, DataWyciagu, DataKs, Aktualizacja, Uzytkownik)
                                    VALUES
                                    (@UID, @JK, @NazwaPliku, @NumerRachunku, @NumerMaski, @DataWyciagu,  @dataKs, @Aktualizacja, @Uzytkownik)", CommonInfo.Conn);
                    string pName = "UID";
                    dacmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.UniqueIdentifier));
                    dacmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                    dacmd.Parameters["@" + pName].SourceColumn = pName;
                    pName = "JK";
                    dacmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.SmallInt));
                    dacmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                    dacmd.Parameters["@" + pName].SourceColumn = pName;
                    pName = "NazwaPliku";
                    dacmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar));
                    dacmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                    dacmd.Parameters["@" + pName].SourceColumn = pName;
                    pName = "NumerRachunku";
                    dacmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar));
                    dacmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                    dacmd.Parameters["@" + pName].SourceColumn = pName;
                    pName = "NumerMaski";
                    dacmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar));
                    dacmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                    dacmd.Parameters["@" + pName].SourceColumn = pName;
                    pName = "DataWyciagu";
                    dacmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.DateTime));
                    dacmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                    dacmd.Parameters["@" + pName].SourceColumn = pName;
                    pName = "DataKs";
                    dacmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.DateTime));
                    dacmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                    dacmd.Parameters["@" + pName].SourceColumn = pName;
                    pName = "Aktualizacja";
                    dacmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.DateTime));
                    dacmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                    dacmd.Parameters["@" + pName].SourceColumn = pName;
                    pName = "Uzytkownik";
                    dacmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar));
                    dacmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                    dacmd.Parameters["@" + pName].SourceColumn = pName;
                    da.InsertCommand = dacmd;
                    da.Fill(dt);
                    bs.DataSource = dt;
                    try
                    {
                        bs.AddNew();
                        DataRowView drv = (DataRowView)bs.Current;
                        drv.BeginEdit();
                        drv["UID"] = UIDw;
                        drv["JK"] = _JK;
                        drv["NazwaPliku"] = Path.GetFileName(tbPlik.Text);
                        drv["NumerRachunku"] = myT[1];
                        drv["NumerMaski"] = myT[2];
                        // A statement date that is malformed or impossible is ignored, and d1
                        // stays MinValue.
                        if (myT[3].Length == 8)
                        {
                            try
                            {
                                d1 = new DateTime(Convert.ToInt16(myT[3].Substring(0, 4)), Convert.ToInt16(myT[3].Substring(4, 2)), Convert.ToInt16(myT[3].Substring(6, 2)));
                                drv["DataWyciagu"] = d1;
                            }
                            catch
                            {
                                d1 = DateTime.MinValue;
                            }
                        }
                        drv["DataKs"] = dtpDataKs.Value;
                        // The statement date from the file wins. Without one, the booking date
                        // picker supplies the operation date.
                        if (d1 == DateTime.MinValue) DataOper = (DateTime)dtpDataKs.Value; else DataOper = d1;
                        drv["Aktualizacja"] = DateTime.Now;
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        // Refreshes bound controls with the edited row before EndEdit commits it
                        // and Update inserts it.
                        bs.ResetCurrentItem();
                        bs.EndEdit();
                        da.Update(dt);
                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(ex.Message);
                        IleTranz = false;
                    }
                }
                catch (SqlException sqlEx)
                {
                    MessageBox.Show(sqlEx.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    IleTranz = false;
                }
            }
            return IleTranz;
        }
        /// <summary>
        /// SaveData calls Application.DoEvents, which can handle another click or accelerator key
        /// while it runs. The flag makes such a nested call return at once, and finally clears the
        /// flag even when SaveData throws.
        /// </summary>
        private void SaveDataOnce(bool Zamknij)
        {
            if (_Zapis)
                return;
            _Zapis = true;
            try
            {
                SaveData(Zamknij);
            }
            finally
            {
                _Zapis = false;
            }
        }

        /// <summary>
        /// The two buttons differ only in whether the form closes after a successful run.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveDataOnce(true);
        }

        private void btnSave1_Click(object sender, EventArgs e)
        {
            SaveDataOnce(false);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// KeyPreview is on, so keys reach the form before the focused control. A key found in the
        /// shared accelerator table is marked handled even when it is neither Exit nor Save.
        /// </summary>
        private void F_TransCzCollect_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key1 = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(key1))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Save:
                        SaveDataOnce(true);
                        break;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Restores the saved options, sets the locks and date limits from the period and year,
        /// then fills the batch, voucher, type and payment-type lists. It must run before SaveData,
        /// which relies on these values.
        /// </summary>
        private void F_TransCzCollect_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            frmSettings = new FormSettingStore(Name);
            chAutRoz.Checked = frmSettings.GetSettingValue("xAutRoz", "0") == "1";
            chKontaCz.Checked = frmSettings.GetSettingValue("xKontaCz", "0") == "1";
            chKontaL.Checked = frmSettings.GetSettingValue("xKontaL", "0") == "1";

            // The same rights check as in SaveData. Only btnSave is disabled, but SaveData also
            // returns while _Blokada is set.
            if (CommonInfo.LoginHasAppsRights("T", true, false))
            {
                _Blokada=true;
                btnSave.Enabled = false;
            }
            // The booking date picker starts at today and is clamped into the period range before
            // MinDate and MaxDate are set.
            DataTable dtt = CommonInfo.OpenSQLDataTable(String.Format("SELECT DataOd,DataDo,DataBlokady FROM fksOkresySpraw  WHERE Symbol='{0}'", _OkrSpr.Replace("'", "''")), false, null);
            dtpDataKs.Value = DateTime.Now;
            dtpDataDow.Value = DateTime.Now;
            if (dtt.Rows.Count > 0)
            {
                if (dtt.Rows[0]["DataOd"] != DBNull.Value)
                {
                    _DataOdO = (DateTime)dtt.Rows[0]["DataOd"];
                    if ((DateTime)dtpDataKs.Value < _DataOdO) dtpDataKs.Value = _DataOdO;
                    dtpDataKs.MinDate = _DataOdO;
                }
                if (dtt.Rows[0]["DataDo"] != DBNull.Value)
                {
                    _DataDoO = (DateTime)dtt.Rows[0]["DataDo"];
                    if ((DateTime)dtpDataKs.Value > _DataDoO) dtpDataKs.Value = _DataDoO;
                    dtpDataKs.MaxDate = _DataDoO;
                }
                // A DataBlokady value on the period locks the form. When the period is not locked,
                // the year's DataBlokady is checked below.
                if (dtt.Rows[0]["DataBlokady"] != DBNull.Value)
                {
                    _Blokada = true;
                    btnSave.Enabled = false;
                }
            }
            if (!_Blokada)
            {
                dtt = new DataTable();
                dtt = CommonInfo.OpenSQLDataTable(String.Format("SELECT DataBlokady FROM tblOkresySpraw  WHERE Symbol='{0}'", _RokObr.Replace("'", "''")), false, null);
                if (dtt.Rows.Count > 0 && dtt.Rows[0]["DataBlokady"] != DBNull.Value)
                {
                    _Blokada = true;
                    btnSave.Enabled = false;
                }
            }
            // Only open batches of this unit and period are offered, newest first, shown as number
            // and description.
            dtPaczki = new DataTable();
            dtPaczki = CommonInfo.OpenSQLDataTable(String.Format(@"SELECT NrPaczki, UID, Napis=convert(varchar(10),Nrpaczki)+' - '+IsNull(Opis,'')
                    FROM fktPaczki WHERE (DataZatw Is Null) AND (JK={0}) AND (OkrSpr='{1}') 
                    ORDER BY NrPaczki DESC", _JK, _OkrSpr.Replace("'", "''")), false, null);
            cbPaczki.DisplayMember = "Napis";
            cbPaczki.ValueMember = "UID";
            cbPaczki.DataSource = dtPaczki;
            cbPaczki.SelectedItem = null;
            // A preset batch that is not in the list is dropped. A found one is locked so the
            // import goes into it.
            if (UIDp != Guid.Empty)
            {
                cbPaczki.SelectedValue = UIDp;
                if (cbPaczki.SelectedItem == null)
                {
                    UIDp = Guid.Empty;
                }
                else
                {
                    cbPaczki.Enabled = false;
                }
            }
            else
            {
                cbPaczki.SelectedItem = null;
            }
            // Loads the vouchers of the preselected batch so a preset UIDd can be chosen.
            if (cbPaczki.Text.Length > 0)
            {
                Dowod();
            }

            dtTypD = new DataTable();
            dtTypD = CommonInfo.OpenSQLDataTable("SELECT Typ,Nazwa=Typ+' - '+Nazwa FROM fksTypyDow ORDER By Typ", false, null);
            cbTypD.DisplayMember = "Nazwa";
            cbTypD.ValueMember = "Typ";
            cbTypD.DataSource = dtTypD;
            cbTypD.SelectedItem = null;
            // "-1" marks that no value was saved. A saved type that no longer exists is ignored.
            string TmpString = frmSettings.GetSettingValue("TypD", "-1");
            if (TmpString != "-1")
            {
                try
                {
                    cbTypD.SelectedValue = TmpString;
                }
                catch
                {
                }
            }

            dtTypCz = new DataTable();
            dtTypCz = CommonInfo.OpenSQLDataTable("SELECT* FROM czsTypyWplat ORDER BY Opis", false, null);
            cbTypCz.DisplayMember = "Opis";
            cbTypCz.ValueMember = "UID";
            cbTypCz.DataSource = dtTypCz;
            cbTypCz.SelectedItem = null;
            TmpString = frmSettings.GetSettingValue("TypCz", "-1");
            if (TmpString != "-1")
            {
                try
                {
                    cbTypCz.SelectedValue = TmpString;
                }
                catch
                {
                }
            }

            // The last used file path is restored; the file itself is not checked here.
            TmpString = frmSettings.GetSettingValue("Plik", "-1");
            if (TmpString != "-1")
            {
                tbPlik.Text = TmpString;
            }

        }

        /// <summary>
        /// Saves the layout, the checkboxes, both types and the file path. An empty selection is
        /// saved as "-1", which Shown treats as unset.
        /// </summary>
        private void F_TransCzCollect_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
            frmSettings.SetSettingValue("xAutRoz", chAutRoz.Checked ? "1" : "0");
            frmSettings.SetSettingValue("xKontaCz", chKontaCz.Checked ? "1" : "0");
            frmSettings.SetSettingValue("xKontaL", chKontaL.Checked ? "1" : "0");

            if (cbTypD.Text.Length == 0)
            {
                frmSettings.SetSettingValue("TypD", "-1");
            }
            else
            {
                frmSettings.SetSettingValue("TypD", (String)cbTypD.SelectedValue);
            }
            if (cbTypCz.Text.Length == 0)
            {
                frmSettings.SetSettingValue("TypCz", "-1");
            }
            else
            {
                frmSettings.SetSettingValue("TypCz", Convert.ToString(cbTypCz.SelectedValue));
            }
            if (tbPlik.Text.Length == 0)
            {
                frmSettings.SetSettingValue("Plik", "-1");
            }
            else
            {
                frmSettings.SetSettingValue("Plik", tbPlik.Text);
            }
        }

        /// <summary>
        /// The dialog opens in the folder of the current file, or in the program folder when the
        /// box is empty.
        /// </summary>
        private void btnKontrahent_Click(object sender, EventArgs e)
        {
            String myPath = "";
            if (tbPlik.Text.Length > 0) myPath = Path.GetDirectoryName(tbPlik.Text);
            if (myPath.Length == 0) myPath = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
            OpenFileDialog myOpenFileDialog = new OpenFileDialog();
            myOpenFileDialog.Filter = "Pliki csv(*.csv)|*.csv|Wszystkie|*.*";
            myOpenFileDialog.InitialDirectory = myPath;
            if (myOpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                tbPlik.Text = myOpenFileDialog.FileName;
            }
        }

        /// <summary>
        /// This handler and the two below show one instance of a related form, found by name, in
        /// the same MDI parent. An open instance is brought to the front instead of opening a
        /// second one.
        /// </summary>
        private void btnAlg_Click(object sender, EventArgs e)
        {
            Form Frch = CommonInfo.FindFormOpen("F_TransCzCollectAlg");
            if ((object)Frch == null)
            {
                Frch = new F_TransCzCollectAlg();
                Frch.MdiParent = this.MdiParent;
                Frch.Show();
            }
            Frch.BringToFront();
        }

        private void btnTypyWpl_Click(object sender, EventArgs e)
        {
            Form Frch = CommonInfo.FindFormOpen("F_TransCzCollectTyp");
            if ((object)Frch == null)
            {
                Frch = new F_TransCzCollectTyp();
                Frch.MdiParent = this.MdiParent;
                Frch.Show();
            }
            Frch.BringToFront();
        }

        private void btnPrzegl_Click(object sender, EventArgs e)
        {
            Form Frch = CommonInfo.FindFormOpen("F_TransCzCollectPrz");
            if ((object)Frch == null)
            {
                Frch = new F_TransCzCollectPrz();
                Frch.MdiParent = this.MdiParent;
                Frch.Show();
            }
            Frch.BringToFront();
        }

        private void F_TransCzCollect_Activated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clearing the batch also clears both keys and the voucher choice. Choosing a different
        /// batch reloads its vouchers with no voucher chosen.
        /// </summary>
        private void cbPaczki_Leave(object sender, EventArgs e)
        {
            if (cbPaczki.SelectedItem == null)
            {
                UIDp = Guid.Empty;
                UIDd = Guid.Empty;
                dtDowod = new DataTable();
                cbDowod.SelectedItem = null;
                return;
            }
            // Comparing with UIDp avoids reloading the voucher list when focus leaves without a
            // change.
            if ((Guid)((DataRowView)cbPaczki.SelectedItem)["UID"] != UIDp)
            {
                UIDd = Guid.Empty;
                Dowod();
            }
        }

        /// <summary>
        /// Takes UIDp from the batch combo, or Guid.Empty when it is empty, and loads that batch's
        /// vouchers newest first. It then selects UIDd if one is set, so callers clear UIDd first
        /// to start with no voucher.
        /// </summary>
        private void Dowod()
        {
            UIDp = Guid.Empty;
            if (cbPaczki.SelectedItem != null)
            {
                UIDp = (Guid)((DataRowView)cbPaczki.SelectedItem)["UID"];
            }
            dtDowod = new DataTable();
            dtDowod = CommonInfo.OpenSQLDataTable(String.Format(@"SELECT NrDow, UID, UID_fktPaczki  FROM fktDowodyKs WHERE (UID_fktPaczki='{0}') 
                    ORDER BY NrDow DESC", UIDp), false, null);
            cbDowod.DisplayMember = "NrDow";
            cbDowod.ValueMember = "UID";
            cbDowod.DataSource = dtDowod;
            cbDowod.SelectedItem = null;
            if (UIDd != Guid.Empty)
            {
                cbDowod.SelectedValue = UIDd;
            }
        }
    }
}
