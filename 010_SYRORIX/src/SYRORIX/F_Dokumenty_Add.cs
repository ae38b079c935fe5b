/*
 * Creates one new accounting-document row in fktDowodyKs for a given package UID and document UID,
 * proposes its number and inserts it through a data adapter. When the form is shown, OpenData
 * reads the package, reporting period, fiscal year and calculation-unit settings into fields,
 * fills the adapter, adds one row through the binding source and seeds it from an open F_Paczki
 * form; only after that are the controls bound to the row. NrDow derives the document number
 * whenever the type changes, and in mode 1 it also writes the running counter in fksNumeracjaDow,
 * which a later type change or btnExit_Click steps back by one if the last issued number is still
 * the top one. SaveData runs the validators, inserts the row and copies the dates, type and scheme
 * to an open F_Paczki form and the scheme to an open F_Dokumenty form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using lanroVio;
using Microsoft.Data.SqlClient;
using System.Data;
using gnCommonControls;


namespace SYRORIX
{
    public partial class F_Dokumenty_Add : Form
    {
        /// <summary>
        /// The single row added in OpenData; it stays null when the fill fails, and
        /// F_Dokumenty_Add_Shown then closes the form.
        /// </summary>
        private DataRowView drv;
        /// <summary>
        /// Reporting-period symbol read from the package; it keys the period lookup and every
        /// fksNumeracjaDow query.
        /// </summary>
        private string _OkrSpr;
        private string _RokObr;
        /// <summary>
        /// Package number; numbering mode 0 puts it in the middle of the document number.
        /// </summary>
        private int _NrPaczki;
        /// <summary>
        /// Calculation unit of the package; the direct Int16 cast in OpenData needs the JK column
        /// to come back as smallint.
        /// </summary>
        private Int16 _JK;
        /// <summary>
        /// Package key, used for the fktPaczki lookup, the new row's UID_fktPaczki and the
        /// per-package number searches.
        /// </summary>
        private readonly Guid _UIDp; 
        /// <summary>
        /// Key the new row is inserted with; the caller supplies it.
        /// </summary>
        private readonly Guid _UIDd; 
        /// <summary>
        /// Reporting-period bounds from fksOkresySpraw; DataKs is clamped into this range, and the
        /// month of _DataOd starts mode-1 numbers.
        /// </summary>
        private DateTime _DataOd; 
        private DateTime _DataDo;
        /// <summary>
        /// Bounds of the fiscal year whose range contains _DataOd; all three date validators
        /// compare against these, not against the reporting period.
        /// </summary>
        private DateTime _DataOdR;
        private DateTime _DataDoR;
        /// <summary>
        /// Numbering mode of the unit, 0 when unset in the database; the switch in NrDow only
        /// proposes a number for 0 or 1.
        /// </summary>
        private byte _NumDow;
        /// <summary>
        /// Together with _NumDow equal to 1 it makes btnRezerwacja visible.
        /// </summary>
        private byte _AutRezNum;
        /// <summary>
        /// Type for which the current number was last issued; NrDow compares the combo's value
        /// against it to detect a real type change.
        /// </summary>
        private string TypD = string.Empty;
        /// <summary>
        /// Counter value issued last in mode 1; the step-back in NrDow and btnExit_Click only
        /// lowers the counter while it still equals this value.
        /// </summary>
        private int _NrDz;
        /// <summary>
        /// Receives the fill result and then the new row; its schema, filled with AddWithKey, also
        /// gives tbNrDow its MaxLength.
        /// </summary>
        private readonly DataTable dt=new DataTable();
        private readonly BindingSource bs=new BindingSource();
        private SqlDataAdapter da;

        /// <summary>
        /// Data sources of the type and scheme combos, loaded in F_Dokumenty_Add_Load.
        /// </summary>
        DataTable dtTyp = new DataTable();
        DataTable dtSK = new DataTable();
        /// <summary>
        /// Only stores the two keys; no database work happens until the form is shown.
        /// </summary>
        public F_Dokumenty_Add(Guid UIDp, Guid UIDd)
        {
            InitializeComponent();
            _UIDp = UIDp;
            _UIDd = UIDd;

        }

        /// <summary>
        /// Doubles every single quote so a value can sit inside a quoted SQL literal, for example
        /// A'B becomes A''B; null passes through as null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// ValidateChildren raises Validating on every child control; only cbTyp, tbNrDow and
        /// dtpDataKs can cancel, so out-of-range operation or document dates warn but do not block
        /// saving.
        /// </summary>
        private void SaveData()
        {
            if (this.ValidateChildren())
            {
                try
                {
                    // Stamped just before the insert so the stored user and time are those of the
                    // save, not of opening the form.
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    // Commits the row begun with bs.AddNew into dt; until then it is not among
                    // dt's rows and Update would have nothing to insert.
                    bs.EndEdit();
                    // Runs the InsertCommand built in OpenData, which takes every parameter from
                    // the row's Current values.
                    da.Update(dt);

                    //trzeba aktualizowac wartosci w paczce dla pol DataKs,DataDow,DataOper,TypDow
                    F_Paczki ff = CommonInfo.FindFormOpen<F_Paczki>();
                    // The next new document in the same package reads these values back in
                    // OpenData as its defaults.
                    if (ff != null)
                    {
                        ff.DataKs = (DateTime)dtpDataKs.Value;
                        ff.DataDow = (DateTime)dtpDataDow.Value;
                        ff.DataOper = (DateTime)dtpDataOper.Value;
                        // cbTyp_Validating has already ensured a selection, so this cast gets the
                        // selected type code.
                        ff.TypDow = (string)cbTyp.SelectedValue;
                        // An empty scheme is stored as string.Empty, which OpenData treats as no
                        // remembered scheme.
                        ff.SK = (cbSK.Text.Length > 0) ? (string)cbSK.SelectedValue : string.Empty;
                    }
                    // The documents list receives only the scheme, and only when one is chosen.
                    if (cbSK.Text.Length > 0)
                    {
                        F_Dokumenty f = CommonInfo.FindFormOpen<F_Dokumenty>();
                        if (f != null)
                            f.SK= (string)cbSK.SelectedValue;
                    }

                    // Tells the caller that the row was inserted; on a SqlException the form stays
                    // open with the message shown instead.
                    DialogResult = DialogResult.OK;
                    Close();
                }
                catch (SqlException ex)
                {
                    CommonInfo.SQLErrorHandlerMsg(ex);
                }

            }
            else
            {
                MessageBox.Show("Sprawdź wprowadzone wartości w polach", "Uwaga");
            }
        }
        /// <summary>
        /// Lookups run in a fixed order because each uses the previous result: the package gives
        /// _JK and _OkrSpr, the period gives _DataOd, the fiscal year is found by _DataOd, and the
        /// unit gives the numbering mode.
        /// </summary>
        private void OpenData()
        {


            DataTable dtTmp = CommonInfo.OpenSQLDataTable(string.Format("SELECT JK,OkrSpr,NrPaczki,Opis FROM fktPaczki  WHERE UID='{0}'", _UIDp), false, null);

            // When the package is not found, _JK stays 0 and _OkrSpr null, and the later lookups
            // run with those values.
            if (dtTmp.Rows.Count != 0)
            {
                _JK = (Int16)dtTmp.Rows[0]["JK"];
                _OkrSpr = (string)dtTmp.Rows[0]["OkrSpr"];
                LOkr.Text = _OkrSpr;
                _NrPaczki = (int)dtTmp.Rows[0]["NrPaczki"];
                LPaczka.Text = ((int)dtTmp.Rows[0]["NrPaczki"]).ToString();
                // Opis is optional; with NrPaczki 12 and Opis set to Styczeń the label reads "12 -
                // Styczeń".
                if (dtTmp.Rows[0]["Opis"] != DBNull.Value)
                    LPaczka.Text += " - " + (string)dtTmp.Rows[0]["Opis"];
            }

            //szukanie bierzącego okresu obrachunkowego na podstawie okresu sprawozdawczego 
            dtTmp = CommonInfo.OpenSQLDataTable(string.Format("SELECT DataOd,DataDo FROM fksOkresySpraw  WHERE Symbol='{0}'", SqlText(_OkrSpr)), false, null);
            // Without a matching period _DataOd and _DataDo keep their defaults, which then drive
            // the fiscal-year lookup and the clamp below.
            if (dtTmp.Rows.Count != 0)
            {
                _DataOd = (DateTime)dtTmp.Rows[0]["DataOd"];
                _DataDo = (DateTime)dtTmp.Rows[0]["DataDo"];
            }

            // The fiscal year is the tblOkresySpraw row whose range contains the start of the
            // reporting period, passed in yyyyMMdd form; only the first row returned is used.
            dtTmp = CommonInfo.OpenSQLDataTable(string.Format("SELECT DataOd,DataDo,Symbol FROM tblOkresySpraw  WHERE '{0}' BETWEEN DataOd AND DataDo", _DataOd.ToString("yyyyMMdd")), false, null);
            if (dtTmp.Rows.Count != 0)
            {
                _DataOdR = (DateTime)dtTmp.Rows[0]["DataOd"];
                _DataDoR = (DateTime)dtTmp.Rows[0]["DataDo"];
                _RokObr = (string)(dtTmp.Rows[0]["Symbol"]);
            }
            //sprawdzenie czy ma ustawiony klucz numeracji
            dtTmp = CommonInfo.OpenSQLDataTable(string.Format("SELECT Nazwa,NumDow=IsNull(NumDow,0),AutRezNum=IsNull(AutRezNum,0) FROM fksJednKalk  WHERE JK={0}", _JK), false, null);
            // IsNull turns missing settings into 0 so Convert.ToByte succeeds, and the unit label
            // reads as "JK - Nazwa".
            if (dtTmp.Rows.Count != 0)
            {
                LJedn.Text = Convert.ToString(_JK) + " - " + (string)dtTmp.Rows[0]["Nazwa"];
                _NumDow = Convert.ToByte(dtTmp.Rows[0]["NumDow"]);
                _AutRezNum = Convert.ToByte(dtTmp.Rows[0]["AutRezNum"]);
                // Reservation is offered only when automatic reservation and per-fiscal-year
                // numbering are both on.
                if (_AutRezNum == 1 && _NumDow == 1)
                    btnRezerwacja.Visible = true;

            }
 
            //na początek szukamy rekordu i jeśli nie ma, to go dodajemy 

            bool loaded = false;
            // Any exception while building the commands or filling is shown in a message box and
            // leaves loaded false.
            try
            {
                // Filling with this query loads any row stored under _UIDd and, through AddWithKey
                // below, the columns, key and lengths that the new row and tbNrDow rely on.
                SqlCommand m_SelectCmd = new SqlCommand(String.Format("select * from fktDowodyKs WHERE UID='{0}'", _UIDd), CommonInfo.Conn);
                da = new SqlDataAdapter(m_SelectCmd);

                // ensure the DataAdapter fills correct metadata for default operation
                // Table and Column mappings will not overridden if present
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;


                // Only an InsertCommand is set, so the Update in SaveData can persist added rows
                // only; columns outside this list are not written.
                SqlCommand m_InsertCmd = new SqlCommand(@"INSERT INTO fktDowodyKs
                                                        (UID,UID_fktPaczki,NrEwid,NrDow,Typ,DataKs,DataOperacji,DataDow, KwotaOpGosp, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@UID,@UID_fktPaczki,@NrEwid,@NrDow,@Typ,@DataKs,@DataOperacji,@DataDow, @KwotaOpGosp,@Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);

                //declare new parameter with no value; we need to explicitly specify
                //column type
                string s = "UID";
                // Each parameter is created without a value; SourceColumn and SourceVersion make
                // the adapter copy the row's Current value into it at Update time, and the same
                // pattern repeats for every column below.
                m_InsertCmd.Parameters.Add(new SqlParameter("@" + s,
                    SqlDbType.UniqueIdentifier));
                m_InsertCmd.Parameters["@" + s].SourceVersion =
                    DataRowVersion.Current;
                m_InsertCmd.Parameters["@" + s].SourceColumn = s;

                s = "UID_fktPaczki";
                m_InsertCmd.Parameters.Add(new SqlParameter("@" + s,
                    SqlDbType.UniqueIdentifier));
                m_InsertCmd.Parameters["@" + s].SourceVersion =
                    DataRowVersion.Current;
                m_InsertCmd.Parameters["@" + s].SourceColumn = s;

                s = "NrEwid";
                m_InsertCmd.Parameters.Add(new SqlParameter("@" + s,
                    SqlDbType.Int));
                m_InsertCmd.Parameters["@" + s].SourceVersion =
                    DataRowVersion.Current;
                m_InsertCmd.Parameters["@" + s].SourceColumn = s;

                s = "NrDow";
                m_InsertCmd.Parameters.Add(new SqlParameter("@" + s,
                    SqlDbType.NVarChar));
                m_InsertCmd.Parameters["@" + s].SourceVersion =
                    DataRowVersion.Current;
                m_InsertCmd.Parameters["@" + s].SourceColumn = s;

                s = "Typ";
                m_InsertCmd.Parameters.Add(new SqlParameter("@" + s,
                    SqlDbType.NVarChar));
                m_InsertCmd.Parameters["@" + s].SourceVersion =
                    DataRowVersion.Current;
                m_InsertCmd.Parameters["@" + s].SourceColumn = s;

                s = "DataKs";
                m_InsertCmd.Parameters.Add(new SqlParameter("@" + s,
                    SqlDbType.DateTime));
                m_InsertCmd.Parameters["@" + s].SourceVersion =
                    DataRowVersion.Current;
                m_InsertCmd.Parameters["@" + s].SourceColumn = s;

                s = "DataOperacji";
                m_InsertCmd.Parameters.Add(new SqlParameter("@" + s,
                    SqlDbType.DateTime));
                m_InsertCmd.Parameters["@" + s].SourceVersion =
                    DataRowVersion.Current;
                m_InsertCmd.Parameters["@" + s].SourceColumn = s;

                s = "DataDow";
                m_InsertCmd.Parameters.Add(new SqlParameter("@" + s,
                    SqlDbType.DateTime));
                m_InsertCmd.Parameters["@" + s].SourceVersion =
                    DataRowVersion.Current;
                m_InsertCmd.Parameters["@" + s].SourceColumn = s;

                s = "KwotaOpGosp";
                m_InsertCmd.Parameters.Add(new SqlParameter("@" + s,
                    SqlDbType.Decimal));
                m_InsertCmd.Parameters["@" + s].SourceVersion =
                    DataRowVersion.Current;
                m_InsertCmd.Parameters["@" + s].SourceColumn = s;

                s = "Aktualizacja";
                m_InsertCmd.Parameters.Add(new SqlParameter("@" + s,
                    SqlDbType.DateTime));
                m_InsertCmd.Parameters["@" + s].SourceVersion =
                    DataRowVersion.Current;
                m_InsertCmd.Parameters["@" + s].SourceColumn = s;

                s = "Uzytkownik";
                m_InsertCmd.Parameters.Add(new SqlParameter("@" + s,
                    SqlDbType.NVarChar));
                m_InsertCmd.Parameters["@" + s].SourceVersion =
                    DataRowVersion.Current;
                m_InsertCmd.Parameters["@" + s].SourceColumn = s;

                da.InsertCommand = m_InsertCmd;


                // Builds dt's schema from the select before the new row is added to it.
                da.Fill(dt);
                loaded = true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            // Nothing below runs if the fill failed. drv then stays null, and the Shown handler
            // closes the form.
            if (loaded)
            {
                //wyliczanie najwcześniejszej i najpóźniejszej dat potrzebnej do ustawienia defaultowych wartości i sprawdzenia poprawności

                bs.DataSource = dt;
                // Starts a pending row, which becomes bs.Current; it joins dt only at bs.EndEdit
                // in SaveData.
                bs.AddNew();
                drv = (DataRowView)bs.Current;
                drv["UID"] = _UIDd;
                drv["UID_fktPaczki"] = _UIDp;
                // The evidence number and amount start at zero.
                drv["NrEwid"] = 0;
                drv["KwotaOpGosp"] = 0.00m;
                // Values remembered by an open F_Paczki form serve as defaults so consecutive
                // documents in a package repeat them; DateTime.MinValue or an empty string means
                // nothing is remembered and today's date is used.
                F_Paczki fp = CommonInfo.FindFormOpen<F_Paczki>();
                if (fp != null)
                {
                    if (fp.DataKs != DateTime.MinValue)
                    {
                        drv["DataKs"] = fp.DataKs;
                    }
                    else
                    {
                        drv["DataKs"] = DateTime.Now.Date;
                    }
                    if (fp.DataDow != DateTime.MinValue)
                    {
                        drv["DataDow"] = fp.DataDow;
                    }
                    else
                    {
                        drv["DataDow"] = DateTime.Now.Date;
                    }
                    if (fp.DataOper != DateTime.MinValue)
                    {
                        drv["DataOperacji"] = fp.DataOper;
                    }
                    else
                    {
                        drv["DataOperacji"] = DateTime.Now.Date;
                    }
                    // A remembered type is selected and numbered at once; NrDow(true) counts as
                    // the first issue, so no counter step-back happens.
                    if (fp.TypDow != string.Empty)
                    {
                        drv["Typ"] = fp.TypDow;
                        TypD = fp.TypDow;
                        bs.ResetCurrentItem();
                        // The combo is not bound yet at this point, so it is set directly for
                        // NrDow to read its SelectedValue.
                        cbTyp.SelectedValue = TypD;
                        NrDow(true);
                    }

                    // This runs after NrDow because NrDow sets cbSK to the type's default scheme;
                    // the remembered scheme overrides that default.
                    if (fp.SK != string.Empty)
                    {
                        cbSK.SelectedValue = fp.SK;
                    }

                }
                else
                {
                    // Without F_Paczki the dates keep the current time of day, unlike the .Date
                    // values used above.
                    drv["DataKs"] = DateTime.Now;
                    drv["DataDow"] = DateTime.Now;
                    drv["DataOperacji"] = DateTime.Now;
                }
                // Only DataKs is clamped, and to the reporting period: a date before _DataOd
                // becomes _DataOd, one after _DataDo becomes _DataDo.
                if ((DateTime)drv["DataKs"] < _DataOd)
                {
                    drv["DataKs"] = _DataOd;
                }
                else if ((DateTime)drv["DataKs"] > _DataDo)
                {
                    drv["DataKs"] = _DataDo;
                };
                drv["Uzytkownik"] = CommonInfo.LoginName; ;
                drv["Aktualizacja"] = DateTime.Now;
                bs.ResetCurrentItem();
            }
        }

        /// <summary>
        /// Start is true only for the first issue from OpenData; cbTyp_Leave and
        /// cbTyp_SelectedValueChanged pass false.
        /// </summary>
        private void NrDow(bool Start)
        {

            // With no type chosen nothing is issued and focus goes back to cbTyp; any exception
            // from Focus is ignored.
            if (cbTyp.Text.Length == 0)
            {
                try
                {
                    cbTyp.Focus();
                }
                catch
                {
                }
                return;
            }

            // The non-short-circuit | evaluates both sides; a repeated Leave with an unchanged
            // type does nothing, so the counter is not advanced twice for one type.
            if ((string)cbTyp.SelectedValue != TypD | Start)//jesli zmiana typu dokumentu lub pierwsze wypoenienie
            {

                // In mode 1 the number issued for the previous type is given back before a new one
                // is issued for the new type.
                if (_NumDow == 1 && !Start)
                {

                    // trzeba sprawdzić czy to nie jest ostatni numer z wydanych i jak tak to zmniejszyć go o 1
                    if (_NrDz > 0 || TypD != string.Empty)
                    {
                        // The counter is lowered only if it still equals _NrDz, meaning no number
                        // was issued after it; the Numer condition in the UPDATE repeats that test
                        // in the statement itself. Counter 7 with _NrDz 7 becomes 6, counter 8 is
                        // left alone. This local dt hides the field dt.
                        DataTable dt = CommonInfo.OpenSQLDataTable(string.Format("SELECT Nr=IsNull(Numer,0),* FROM fksNumeracjaDow WHERE (JK = {0}) AND (OkrSpr = '{1}') AND (Typ = '{2}')", _JK, SqlText(_OkrSpr), SqlText(TypD)), false, null);
                        if (dt.Rows.Count>0)
                        {
                            if (Convert.ToInt32(dt.Rows[0]["Nr"]) == _NrDz)
                            {
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"UPDATE fksNumeracjaDow Set Numer=Numer-1 WHERE (JK = {0}) AND(OkrSpr = '{1}') AND (Typ = '{2}')  AND (Numer={3})", _JK, SqlText(_OkrSpr), SqlText(TypD), _NrDz));
                            }
                        }

                    }

                }

                // Stored before issuing so the next call compares against the new type.
                TypD = (string)cbTyp.SelectedValue;

                // The type's default scheme is put in cbSK, or the selection is cleared when the
                // type has none.
                DataTable dt1 = CommonInfo.OpenSQLDataTable(String.Format("select SK from fksTypyDow WHERE Typ='{0}'", SqlText(TypD)), false, null);

                if (dt1.Rows.Count > 0)
                {
                    if (dt1.Rows[0]["SK"] != DBNull.Value)
                        cbSK.SelectedValue = (string)dt1.Rows[0]["SK"];
                    else
                        cbSK.SelectedItem = null;
                }
                // Any mode other than 0 or 1 leaves the number as it is.
                switch (_NumDow)
                {
                    case 1://jeżeli numerowanie w roku obrotowym
                           // Starts at 0, which later means that the counter table decides the
                           // number.
                           int KNrDow=0;
                        //najpierw szukamy najwyższego numeru w paczce dla danego typu
                        dt1 = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT TOP 1 KNrDow=dbo.fk_KolejnyWNrDow(NrDow) FROM fktDowodyKs WHERE (UID_fktPaczki = '{0}') AND (Typ='{1}')
                                ORDER BY dbo.fk_KolejnyWNrDow(NrDow) DESC", _UIDp, SqlText(TypD)), false, null);
                        // No row or a NULL result leaves KNrDow at 0.
                        if (dt1.Rows.Count != 0)
                        {
                            if (dt1.Rows[0]["KNrDow"] != DBNull.Value)
                                KNrDow = Convert.ToInt32(dt1.Rows[0]["KNrDow"]);
                        }



                        //jeżeli znaleziony numer dowodu jest większy od 0 to wtedy nastąpi zwiękrzenie tylko w przypadku, jeżeli w tym roku już taki nie występuje
                        //należy to sprawdzić

                        string NrDow = _DataOd.Month.ToString("00") + "-" + TypD + "-";
                        // The candidate is the package's highest value plus one, kept only if no
                        // document of this unit in a reporting period ending inside the fiscal
                        // year already has that full number. With prefix "03-FV-" and highest
                        // value 4, "03-FV-5" is checked; if found, KNrDow becomes 0.
                        if (KNrDow > 0)
                        {
                            KNrDow += 1;
                            //sprawdzenie czy w tym roku już był taki numer
                            dt1 = CommonInfo.OpenSQLDataTable(string.Format("SELECT il=count(*)  FROM fktDowodyKs  d  INNER JOIN fktPaczki p ON d.UID_fktPaczki = p.UID	\r\n                                    INNER JOIN fksOkresySpraw o ON p.OkrSpr = o.Symbol\r\n                                    WHERE(d.NrDow = '{0}') AND(p.JK = {1})  AND (o.DataDo BETWEEN '{2}' AND '{3}')", SqlText(NrDow + Convert.ToString(KNrDow)), _JK, _DataOdR.ToString("yyyyMMdd"), _DataDoR.ToString("yyyyMMdd")), false, null);
                            if (dt1.Rows.Count != 0)
                            {
                                if (Convert.ToInt32(dt1.Rows[0]["il"]) > 0) //jak już istniał taki numer, to będzie troche dopisywania
                                    //zerujemy numer, zeby od poczatku trzeba było obliczyc
                                    KNrDow = 0;
                            }
                        }
                        // Counter row for this unit, reporting period and type.
                        dt1 = CommonInfo.OpenSQLDataTable(string.Format("SELECT Nr=IsNull(Numer,0),* FROM fksNumeracjaDow WHERE (JK = {0}) AND (OkrSpr = '{1}') AND (Typ = '{2}')", _JK, SqlText(_OkrSpr), SqlText(TypD)), false, null);
                 

                        //szukanie ostatniego numeru i zwiększanie o 1 jeśli był określony
                        int LastNr;
                        // No counter row yet: it is created holding the issued number, which is
                        // the candidate or 1 when there is none.
                        if (dt1.Rows.Count == 0)
                        {
                            if (KNrDow == 0)
                            {
                                KNrDow = 1;
                                LastNr = 1;
                            }
                            else
                            {
                                LastNr = KNrDow;
                            }

                            CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksNumeracjaDow (JK,OkrSpr,Typ,Numer)
                                        Values( {0},'{1}','{2}',{3})", _JK, SqlText(_OkrSpr), SqlText(TypD), LastNr));
                        }
                        else
                        {
                            // Counter row present: without a candidate the number is counter plus
                            // one, and the counter is raised to the number if lower. Counter 5 and
                            // no candidate gives number 6 and counter 6; counter 5 and candidate 3
                            // gives number 3 and counter 5.
                            LastNr = Convert.ToInt32(dt1.Rows[0]["Nr"]);
                            if (KNrDow == 0)
                            {
                                KNrDow = LastNr + 1;

                            }
                            if (LastNr < KNrDow) LastNr = KNrDow;
                            CommonInfo.ExecuteNonQuerySQL(string.Format(@"UPDATE fksNumeracjaDow Set Numer={0} WHERE (JK = {1}) AND(OkrSpr = '{2}') AND (Typ = '{3}')", LastNr, _JK, SqlText(_OkrSpr), SqlText(TypD)));
                        }
                        // Written to both row and textbox because on the first issue from OpenData
                        // the textbox is not bound yet.
                        drv["NrDow"] = NrDow + Convert.ToString(KNrDow);
                        tbNrDow.Text = NrDow + Convert.ToString(KNrDow);
                        // Remembered so the step-back can recognise its own number later.
                        _NrDz = KNrDow;
                        break;
                    // Mode 0 searches the whole package without a type filter and writes no
                    // counter, so nothing needs stepping back; type KP, package 12 and highest
                    // value 4 give "KP-12-5".
                    case 0://Numerowanie w paczce w obrębie typu dowodu 
                           //szukanie ostatniego numeru
                        KNrDow = 0;
                        dt1 = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT TOP 1 KNrDow=dbo.fk_KolejnyWNrDow(NrDow) FROM fktDowodyKs WHERE UID_fktPaczki = '{0}'
                                                ORDER BY dbo.fk_KolejnyWNrDow(NrDow) DESC", _UIDp), false, null);
                        if (dt1.Rows.Count != 0)
                        {
                            if (dt1.Rows[0]["KNrDow"] != DBNull.Value)
                                KNrDow = Convert.ToInt32(dt1.Rows[0]["KNrDow"]);
                        }

                        string NrDow1 = TypD + "-" + Convert.ToString(_NrPaczki) + "-" + Convert.ToString(KNrDow + 1);
                        drv["NrDow"] = NrDow1;
                        tbNrDow.Text = NrDow1;
                        break;

                }
            }
        }
        /// <summary>
        /// Runs before Shown, so the combos have their sources when OpenData selects values;
        /// DisplayMember and ValueMember are set before DataSource, and SelectedItem null leaves no
        /// type chosen, which cbTyp_Validating rejects.
        /// </summary>
        private void F_Dokumenty_Add_Load(object sender, EventArgs e)
        {
            // wypełnianie combobox typu dowodu księgowego 
            dtTyp = CommonInfo.OpenSQLDataTable("select Napis=IsNull(Typ,'')+' - '+IsNull(Nazwa,''), * from fksTypyDow ORDER BY Typ", false, null);
            cbTyp.DisplayMember = "Napis";
            cbTyp.ValueMember = "Typ";
            cbTyp.DataSource = dtTyp;
            cbTyp.SelectedItem = null;

            //wypełnienie combobox schematu księgowania
            dtSK = CommonInfo.OpenSQLDataTable("select Napis=IsNull(Nazwa,'')+' ('+IsNull(SK,'')+')', *  from fksAutomaty ORDER BY Nazwa", false, null);
            cbSK.DisplayMember = "Napis";
            cbSK.ValueMember = "SK";
            cbSK.DataSource = dtSK;
            cbSK.SelectedItem = null;

        }
        /// <summary>
        /// KeyPreview routes keys here first; any key found in the accelerator table is marked
        /// handled. Exit closes the form directly, without the counter step-back that btnExit_Click
        /// performs.
        /// </summary>
        private void F_Dokumenty_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            lanroVio.AcceleratorKey ak = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(ak))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Save:
                        SaveData();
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

        /// <summary>
        /// Gives back a mode-1 number issued while the form was open, by the same rule as in NrDow,
        /// then closes; the button's DialogResult is Cancel.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            //Na wypadek ewentualnego prowizorycznego wydania numerów i jeżeli po prostu wychodzimy to należy cofnąc wydany tymczasowo numer z opcji wydawania numerów dowodu.
            if (_NumDow == 1)
            {

                // trzeba sprawdzić czy to nie jest ostatni numer z wydanych i jak tak to zmniejszyć go o 1
                if (_NrDz > 0 || TypD != string.Empty)
                {
                    DataTable dt = CommonInfo.OpenSQLDataTable(string.Format("SELECT Nr=IsNull(Numer,0),* FROM fksNumeracjaDow WHERE (JK = {0}) AND (OkrSpr = '{1}') AND (Typ = '{2}')", _JK, SqlText(_OkrSpr), SqlText(TypD)), false, null);
                    if (dt.Rows.Count>0)
                    {
                        if (Convert.ToInt32(dt.Rows[0]["Nr"]) == _NrDz)
                        {
                            CommonInfo.ExecuteNonQuerySQL(string.Format(@"UPDATE fksNumeracjaDow Set Numer=Numer-1 WHERE (JK = {0}) AND(OkrSpr = '{1}') AND (Typ = '{2}')  AND (Numer={3})", _JK, SqlText(_OkrSpr), SqlText(TypD), _NrDz));
                        }
                    }

                }

            }
            Close();

        }

        /// <summary>
        /// OpenData runs here, after Load has filled the combos, and the controls are bound only
        /// once the new row exists; without a row the form closes.
        /// </summary>
        private void F_Dokumenty_Add_Shown(object sender, EventArgs e)
        {
            OpenData();
            if (drv == null)
            {
                Close();
                return;
            }
            //datadow
            dtpDataDow.DataBindings.Add("Value", this.bs, "DataDow", true, DataSourceUpdateMode.OnPropertyChanged);
            //dataKs
            dtpDataKs.DataBindings.Add("Value", this.bs, "DataKs", true, DataSourceUpdateMode.OnPropertyChanged);
            //dataOperacji
            dtpDataOper.DataBindings.Add("Value", this.bs, "DataOperacji", true, DataSourceUpdateMode.OnPropertyChanged);
            //Typ
            cbTyp.DataBindings.Add("SelectedValue", this.bs, "Typ", true, DataSourceUpdateMode.OnPropertyChanged);
            //NrDow
            tbNrDow.DataBindings.Add("Text", this.bs, "NrDow", true, DataSourceUpdateMode.OnPropertyChanged);
            // The length comes from the schema that AddWithKey loaded during the fill.
            tbNrDow.MaxLength = dt.Columns["NrDow"].MaxLength;
           
            //Uzytkownik
            tbUzytkownik.DataBindings.Add("Text", this.bs, "Uzytkownik");

            //Aktualizacja
            tbAktualizacja.DataBindings.Add("Text", this.bs, "Aktualizacja");

            // Focus starts on the operation date, the first date field.
            dtpDataOper.Focus();
        }

        /// <summary>
        /// Leaving the combo issues the number for the type chosen; NrDow ignores it when the type
        /// did not change.
        /// </summary>
        private void cbTyp_Leave(object sender, EventArgs e)
        {
            NrDow(false);
        }

        private void cbTyp_SelectedValueChanged(object sender, EventArgs e)
        {
            // Only user changes while the combo is focused renumber; changes from setting
            // DataSource, OpenData or the binding are ignored.
            if (cbTyp.Focused)
            {
                NrDow(false);
            }
        }

        /// <summary>
        /// Each entry into the picker overwrites the document date with the operation date, and
        /// ReadValue refreshes the picker from the row because the row was changed directly.
        /// </summary>
        private void dtpDataDow_Enter(object sender, EventArgs e)
        {
            drv["DataDow"] = drv["DataOperacji"];           
            dtpDataDow.DataBindings[0].ReadValue();
        }

        /// <summary>
        /// Opens the reservation dialog for the counter row of the current type; nothing happens
        /// before a counter row exists for that type.
        /// </summary>
        private void btnRezerwacja_Click(object sender, EventArgs e)
        {
            DataRowView dd = bs.Current as DataRowView;
            if (dd == null)
                return;
            if (dd["Typ"] != DBNull.Value)
            {
                DataTable dt = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT UID  FROM fksNumeracjaDow
                        WHERE (JK = {0}) AND (OkrSpr = '{1}') AND (Typ = '{2}')", _JK, SqlText(_OkrSpr), SqlText((string)dd["Typ"])), false, null);
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["UID"] != DBNull.Value)
                        using (F_NumDow_Add f = new F_NumDow_Add((Guid)dt.Rows[0]["UID"], _JK, _OkrSpr))
                            f.ShowDialog();
                }
            }

        }

        /// <summary>
        /// An operation date outside the fiscal year only shows a red warning; with Cancel false it
        /// neither keeps focus nor fails ValidateChildren.
        /// </summary>
        private void dtpDataOper_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

            if ((DateTime)dtpDataOper.Value < _DataOdR || (DateTime)dtpDataOper.Value > _DataDoR)
            {
                lblDataOpInfo.Text = "Data operacji spoza roku obrotowego!";
                e.Cancel = false;
            }
            else
            {
                lblDataOpInfo.Text = string.Empty;
            }
        }

        private void dtpDataOper_Validated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A booking date outside the fiscal year blocks; the error is cleared in
        /// dtpDataKs_Validated, which runs only when validation was not cancelled.
        /// </summary>
        private void dtpDataKs_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if ((DateTime)dtpDataKs.Value < _DataOdR || (DateTime)dtpDataKs.Value > _DataDoR)
            {
                e.Cancel = true;
                errorProv.SetError(dtpDataKs, "Data księgowania spoza roku obrotowego");
            }
        }

        private void dtpDataKs_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(dtpDataKs, string.Empty);
        }

        /// <summary>
        /// Like the operation date, this only warns and does not block saving.
        /// </summary>
        private void dtpDataDow_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

            if ((DateTime)dtpDataDow.Value < _DataOdR || (DateTime)dtpDataDow.Value > _DataDoR)
            {
                lblDataDowInfo.Text = "Data sporządzenia dowodu spoza roku obrotowego";
                e.Cancel = false;
            }
            else
            {
                lblDataDowInfo.Text = string.Empty;
            }
        }

        private void dtpDataDow_Validated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fails while no item is selected, which holds right after Load.
        /// </summary>
        private void cbTyp_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = cbTyp.SelectedItem == null;
            if (e.Cancel)
            {
                errorProv.SetError(cbTyp, "Typ dowodu musi być wybrany");
            }
        }

        private void cbTyp_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbTyp, string.Empty);
        }

        /// <summary>
        /// Only an empty number is rejected; any text is accepted, including one typed over the
        /// proposed number.
        /// </summary>
        private void tbNrDow_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = (tbNrDow.TextLength == 0);
            if (e.Cancel)
            {
                errorProv.SetError(tbNrDow, "Numer dowodu musi być wpisany");
            }
        }

        private void tbNrDow_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNrDow, string.Empty);
        }
        
    }
}
