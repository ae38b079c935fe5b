/*
 * These methods load one asset card record, given by the field _UIDk, and its related rows from
 * SQL Server into the form's bound tables and controls. OpenData fills dt with the single
 * stwKartoteka row, prepares an UPDATE command on adapter da, binds the detail controls through bs
 * and opens an edit on the current row. OpenNaliczenia fills dtN from stwNaliczenia, binds it to
 * the grid and navigator, and shows running totals for up to three value sets. OpenDok fills dtD
 * from stwDokumenty and builds the date label. OpenDok reads dt.Rows[0], so OpenData must have
 * loaded the row first.
 */
namespace TELDARO;
using FastReport;
using gnCommonControls;
using lanroVio;
using Microsoft.Data.SqlClient;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

public partial class F_KartotekaP : Form
{
    #region Methods
    /// <summary>
    /// Loads the card row and wires the form to it; the UPDATE command is only prepared here and
    /// runs later when da.Update is called on dt.
    /// </summary>
    private void OpenData()
    {
        // Each call replaces dt, and OpenDok later reads the first row of whatever table is here.
        dt = new DataTable();
        // Stays false if loading throws, so the bindings below are skipped and the controls stay
        // unbound.
        bool _ok = false;
        try
        {
            SqlCommand _comm = new SqlCommand(string.Format("select * from  stwKartoteka  WHERE UID ='{0}'", _UIDk),
                CommonInfo.Conn);
            da = new SqlDataAdapter(_comm);
            // AddWithKey also imports the primary key and the string column lengths that the
            // MaxLength assignments below rely on.
            da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
            SqlCommand cb = new SqlCommand(string.Format(@"UPDATE stwKartoteka  SET Rodzaj=@Rodzaj,Nazwa=@Nazwa,Charakterystyka=@Charakterystyka,
                Numer=@Numer,NrKolejny=@NrKolejny,NFabr=@NFabr,DataProdukcji=@DataProdukcji,WartoscZakupu=@WartoscZakupu,
                SP=@SP, ZF=@ZF,RW=@RW,SK=@SK,OE=@OE,Lokalizacja=@Lokalizacja,Opis=@Opis,
                Aktualizacja=@Aktualizacja,Uzytkownik=@Uzytkownik WHERE UID='{0}'", _UIDk), da.SelectCommand.Connection);
            // Each parameter below takes the name of the column it reads; when da.Update runs, it
            // is filled from the Current version of that column in each modified row.
            string s = "Rodzaj";
            cb.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
            cb.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
            cb.Parameters["@" + s].SourceColumn = s;
            s = "Nazwa";
            cb.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
            cb.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
            cb.Parameters["@" + s].SourceColumn = s;
            s = "Charakterystyka";
            cb.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
            cb.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
            cb.Parameters["@" + s].SourceColumn = s;
            s = "Numer";
            cb.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
            cb.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
            cb.Parameters["@" + s].SourceColumn = s;
            s = "NrKolejny";
            cb.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Int));
            cb.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
            cb.Parameters["@" + s].SourceColumn = s;
            s = "NFabr";
            cb.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
            cb.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
            cb.Parameters["@" + s].SourceColumn = s;
            s = "DataProdukcji";
            cb.Parameters.Add(new SqlParameter("@" + s, SqlDbType.DateTime));
            cb.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
            cb.Parameters["@" + s].SourceColumn = s;
            s = "WartoscZakupu";
            cb.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Decimal));
            cb.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
            cb.Parameters["@" + s].SourceColumn = s;
            s = "ZF";
            cb.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
            cb.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
            cb.Parameters["@" + s].SourceColumn = s;
            s = "SP";
            cb.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
            cb.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
            cb.Parameters["@" + s].SourceColumn = s;
            s = "RW";
            cb.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
            cb.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
            cb.Parameters["@" + s].SourceColumn = s;
            s = "Opis";
            cb.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NText));
            cb.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
            cb.Parameters["@" + s].SourceColumn = s;
            s = "Lokalizacja";
            cb.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
            cb.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
            cb.Parameters["@" + s].SourceColumn = s;
            s = "SK";
            cb.Parameters.Add(new SqlParameter("@" + s, SqlDbType.SmallInt));
            cb.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
            cb.Parameters["@" + s].SourceColumn = s;
            s = "OE";
            cb.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
            cb.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
            cb.Parameters["@" + s].SourceColumn = s;
            s = "Aktualizacja";
            cb.Parameters.Add(new SqlParameter("@" + s, SqlDbType.DateTime));
            cb.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
            cb.Parameters["@" + s].SourceColumn = s;
            s = "Uzytkownik";
            cb.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
            cb.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
            cb.Parameters["@" + s].SourceColumn = s;
            // Only an update command is set, so this adapter can write back edits to the loaded
            // row but has no insert or delete command.
            da.UpdateCommand = cb;
            // The WHERE on UID limits the table to the rows of this one card; the binding code
            // then works on the first of them.
            da.Fill(dt);
            _ok = true;
        }
        catch (Exception e)
        {
            // The error text is shown and the method returns with nothing bound.
            MessageBox.Show(e.Message);
        }

        if (_ok)
        {
            // bs now feeds every binding added below, so they all follow the same current row.
            bs.DataSource = dt;
            // With OnValidation, a changed selection reaches the row only when the control
            // validates, for example on leaving it. With formatting enabled, null and DBNull are
            // converted between control and column.
            cbSP.DataBindings.Add("SelectedValue", bs, "SP", true, DataSourceUpdateMode.OnValidation);
            cbZF.DataBindings.Add("SelectedValue", bs, "ZF", true, DataSourceUpdateMode.OnValidation);
            cbRW.DataBindings.Add("SelectedValue", bs, "RW", true, DataSourceUpdateMode.OnValidation);
            cbSK.DataBindings.Add("SelectedValue", bs, "SK", true, DataSourceUpdateMode.OnValidation);
            cbRodzaj.DataBindings.Add("SelectedValue", bs, "Rodzaj", true, DataSourceUpdateMode.OnValidation);
            // "N0" shows the number as a whole value with the culture's group separators, and the
            // typed text is parsed back into the column when the box validates.
            tbNrKolejny.DataBindings.Add("Text", bs, "NrKolejny", true, DataSourceUpdateMode.OnValidation, null, "N0");
            tbNumer.DataBindings.Add("Text", bs, "Numer", true, DataSourceUpdateMode.OnValidation);
            // MaxLength is taken from the schema, so the box refuses text longer than the database
            // column.
            tbNumer.MaxLength = dt.Columns["Numer"].MaxLength;
            tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnValidation);
            tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
            tbWartZakupu.DataBindings.Add("Text", bs, "WartoscZakupu", true, DataSourceUpdateMode.OnValidation, null, "N2");
            dtpDataProdukcji.DataBindings.Add("Value", bs, "DataProdukcji", true, DataSourceUpdateMode.OnValidation);
            tbNFabr.DataBindings.Add("Text", bs, "NFabr", true, DataSourceUpdateMode.OnValidation);
            tbNFabr.MaxLength = dt.Columns["NFabr"].MaxLength;
            tbCharakterystyka.DataBindings.Add("Text", bs, "Charakterystyka", true, DataSourceUpdateMode.OnValidation);
            tbCharakterystyka.MaxLength = dt.Columns["Charakterystyka"].MaxLength;
            tbOE.DataBindings.Add("Text", bs, "OE", true, DataSourceUpdateMode.OnValidation);
            tbOE.MaxLength = dt.Columns["OE"].MaxLength;
            tbLokalizacja.DataBindings.Add("Text", bs, "Lokalizacja", true, DataSourceUpdateMode.OnValidation);
            tbLokalizacja.MaxLength = dt.Columns["Lokalizacja"].MaxLength;
            tbOpis.DataBindings.Add("Text", bs, "Opis", true, DataSourceUpdateMode.OnValidation);
            tbOpis.MaxLength = dt.Columns["Opis"].MaxLength;
            // These three bound columns are not parameters of the UPDATE command above.
            tbOdl.DataBindings.Add("Text", bs, "OdlInwestycja", true, DataSourceUpdateMode.OnValidation,
                null, "N2");
            tbOdl1.DataBindings.Add("Text", bs, "OdlInwestycja1", true, DataSourceUpdateMode.OnValidation,
                null, "N2");
            tbOdl2.DataBindings.Add("Text", bs, "OdlInwestycja2", true, DataSourceUpdateMode.OnValidation,
                null, "N2");
            // Bound with the plain overload, without a format string or formatting enabled.
            tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
            tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
            // The current row view is kept in drv. BeginEdit holds the values pushed by the
            // bindings as a pending edit until EndEdit or CancelEdit is called on it.
            drv = bs.Current as DataRowView;
            drv.BeginEdit();
        }
    }


    /// <summary>
    /// Loads the charge rows of the current card and shows its totals. _UIDn only picks which
    /// loaded row becomes current; the query itself filters on the field _UIDk.
    /// </summary>
    private void OpenNaliczenia(Guid _UIDn)
    {
        dtN = new DataTable();
        bool _ok = false;
        try
        {
            // Sorting by Rok then Miesiac, both descending, puts the newest period first, so it is
            // the row selected when _UIDn finds no match.
            SqlCommand _comm = new SqlCommand(string.Format("select * from  stwNaliczenia where UID_stwKartoteka ='{0}' " +
                "order By Rok DESC, Miesiac DESC", _UIDk),
                CommonInfo.Conn);
            daN = new SqlDataAdapter(_comm);
            daN.MissingSchemaAction = MissingSchemaAction.AddWithKey;
            // No update, insert or delete commands are set on daN here, so this method only reads.
            daN.Fill(dtN);
            bsN.DataSource = dtN;
            dgNal.DataSource = bsN;
            // Grid and navigator share bsN, so moving in either one moves the other.
            bindingNavi.BindingSource = bsN;
            _ok = true;
        }
        catch (Exception e)
        {
            MessageBox.Show(e.Message);
        }

        if (_ok)
        {
            // One grouped row per card. The INNER JOIN yields no row when the card has no charges,
            // and then the total boxes stay blank. Example: WartInwUm 1000, ZmInw summing to 200,
            // and Umorzenie plus ZmUm summing to 300 give InwAkt 1200, Umorzenie 300 and Netto
            // 900.
            DataTable _dt = CommonInfo.OpenSQLDataTable(string.Format("select InwAkt=ISNULL(SUM(ZmInw),0)+ISNULL(k.WartInwUm,0), InwAkt1=ISNULL(SUM(ZmInw1),0)+ISNULL(k.WartInwUm1,0),InwAkt2=ISNULL(SUM(ZmInw2),0)+ISNULL(k.WartInwUm2,0)," +
                @"
    Umorzenie=SUM(IsNull(Umorzenie,0)+IsNull(ZmUm,0)),Umorzenie1=SUM(IsNull(Umorzenie1,0)+IsNull(ZmUm1,0)),
    Umorzenie2=SUM(IsNull(Umorzenie2,0)+IsNull(ZmUm2,0)),
    Netto=ISNULL(k.WartInwUm,0)+IsNull(SUM(ZmInw),0)-IsNull(SUM(IsNull(Umorzenie,0)+IsNull(ZmUm,0)),0),
    Netto1=ISNULL(k.WartInwUm1,0)+IsNull(SUM(ZmInw1),0)-IsNull(SUM(IsNull(Umorzenie1,0)+IsNull(ZmUm1,0)),0),
    Netto2=ISNULL(k.WartInwUm2,0)+IsNull(SUM(ZmInw2),0)-IsNull(SUM(IsNull(Umorzenie2,0)+IsNull(ZmUm2,0)),0)
    from  stwKartoteka k INNER JOIN stwNaliczenia  NAL ON NAL.UID_stwKartoteka = k.UID      
    WHERE k.UID='{0}'
    GROUP BY k.UID, k.WartInwUm, k.WartInwUm1, k.WartInwUm2 ", _UIDk), false, null);

            // All nine boxes are cleared first, so totals from a previous card do not remain when
            // a value is null, a set is disabled or no row comes back.
            tbWartInw.Text = "";
            tbUmorzenie.Text = "";
            tbNetto.Text = "";
            tbWartInw1.Text = "";
            tbUmorzenie1.Text = "";
            tbNetto1.Text = "";
            tbWartInw2.Text = "";
            tbUmorzenie2.Text = "";
            tbNetto2.Text = "";
            if (_dt.Rows.Count > 0)
            {
                if (_dt.Rows[0]["InwAkt"] != DBNull.Value)
                {
                    // In this pattern the spaces are literal group separators, so 123456789.5 is
                    // shown as "123 456 789.50".
                    tbWartInw.Text = ((decimal)_dt.Rows[0]["InwAkt"]).ToString("### ### ##0.00");
                }

                if (_dt.Rows[0]["Umorzenie"] != DBNull.Value)
                {
                    tbUmorzenie.Text = ((decimal)_dt.Rows[0]["Umorzenie"]).ToString("### ### ##0.00");
                }

                if (_dt.Rows[0]["Netto"] != DBNull.Value)
                {
                    tbNetto.Text = ((decimal)_dt.Rows[0]["Netto"]).ToString("### ### ##0.00");
                }

                // The second value set is filled only when tak1 is set; otherwise its boxes keep
                // the blank text set above.
                if (tak1)
                {
                    if (_dt.Rows[0]["InwAkt1"] != DBNull.Value)
                    {
                        tbWartInw1.Text = ((decimal)_dt.Rows[0]["InwAkt1"]).ToString("### ### ##0.00");
                    }

                    if (_dt.Rows[0]["Umorzenie1"] != DBNull.Value)
                    {
                        tbUmorzenie1.Text = ((decimal)_dt.Rows[0]["Umorzenie1"]).ToString("### ### ##0.00");
                    }

                    if (_dt.Rows[0]["Netto1"] != DBNull.Value)
                    {
                        tbNetto1.Text = ((decimal)_dt.Rows[0]["Netto1"]).ToString("### ### ##0.00");
                    }
                }

                // The third value set is gated the same way by tak2.
                if (tak2)
                {
                    if (_dt.Rows[0]["InwAkt2"] != DBNull.Value)
                    {
                        tbWartInw2.Text = ((decimal)_dt.Rows[0]["InwAkt2"]).ToString("### ### ##0.00");
                    }

                    if (_dt.Rows[0]["Umorzenie2"] != DBNull.Value)
                    {
                        tbUmorzenie2.Text = ((decimal)_dt.Rows[0]["Umorzenie2"]).ToString("### ### ##0.00");
                    }

                    if (_dt.Rows[0]["Netto2"] != DBNull.Value)
                    {
                        tbNetto2.Text = ((decimal)_dt.Rows[0]["Netto2"]).ToString("### ### ##0.00");
                    }
                }
            }

            // Guid.Empty means no row is requested, so the newest row stays current.
            if (_UIDn != Guid.Empty)
            {
                // Find returns -1 when no loaded row has that UID, and the position is then left
                // unchanged.
                int i = bsN.Find("UID", _UIDn);
                if (i >= 0)
                {
                    bsN.Position = i;
                }
            }
        }
    }


    /// <summary>
    /// Loads the card's documents, binds them to the grid and navigator, and sets lblRozch from the
    /// card's receipt date and the newest document.
    /// </summary>
    private void OpenDok(Guid _UIDn)
    {
        dtD = new DataTable();
        bool _ok = false;
        try
        {
            // The computed Typ column turns the one-letter operation code into a label for the
            // grid; any other code shows as '???'.
            SqlCommand _comm = new SqlCommand(string.Format(@"select *, Typ=CASE WHEN TypOperacji='P' THEN 'Przychód' 
                WHEN TypOperacji='R' THEN 'Rozchód' 
                WHEN TypOperacji='C' THEN 'Częściowy rozchód'
                WHEN TypOperacji='M' THEN 'Modernizacja'  
                WHEN TypOperacji='K' THEN 'Korekta wartości' ELSE '???' END
                from  stwDokumenty where UID_stwKartoteka ='{0}' order By DataOperacji DESC",
                _UIDk), CommonInfo.Conn);
            daD = new SqlDataAdapter(_comm);
            daD.MissingSchemaAction = MissingSchemaAction.AddWithKey;
            // SqlClient binds parameters by name, so the order in which they are added below need
            // not match their order in this statement text.
            SqlCommand _cd = new SqlCommand(@"exec st_DokRoz 1,@UIDd,@UIDk,@DataDokumentu,@NumerDokumentu,@Opis,@DataOperacji,@TypOperacji,Null,
                @Zinw,@Zum,@Zinw1,@Zum1,@Zinw2,@Zum2,@Aktualizacja, @Uzytkownik", daD.SelectCommand.Connection);
            // UIDd and UIDk are the only parameters whose names differ from their source columns,
            // UID and UID_stwKartoteka.
            string s = "UIDd";
            _cd.Parameters.Add(new SqlParameter("@" + s, SqlDbType.UniqueIdentifier));
            _cd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
            _cd.Parameters["@" + s].SourceColumn = "UID";
            s = "UIDk";
            _cd.Parameters.Add(new SqlParameter("@" + s, SqlDbType.UniqueIdentifier));
            _cd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
            _cd.Parameters["@" + s].SourceColumn = "UID_stwKartoteka";
            s = "DataDokumentu";
            _cd.Parameters.Add(new SqlParameter("@" + s, SqlDbType.DateTime));
            _cd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
            _cd.Parameters["@" + s].SourceColumn = s;
            s = "NumerDokumentu";
            _cd.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
            _cd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
            _cd.Parameters["@" + s].SourceColumn = s;
            s = "Opis";
            _cd.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
            _cd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
            _cd.Parameters["@" + s].SourceColumn = s;
            s = "DataOperacji";
            _cd.Parameters.Add(new SqlParameter("@" + s, SqlDbType.DateTime));
            _cd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
            _cd.Parameters["@" + s].SourceColumn = s;
            s = "TypOperacji";
            _cd.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
            _cd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
            _cd.Parameters["@" + s].SourceColumn = s;
            s = "Zinw";
            _cd.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Decimal));
            _cd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
            _cd.Parameters["@" + s].SourceColumn = s;
            s = "Zinw1";
            _cd.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Decimal));
            _cd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
            _cd.Parameters["@" + s].SourceColumn = s;
            s = "Zinw2";
            _cd.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Decimal));
            _cd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
            _cd.Parameters["@" + s].SourceColumn = s;
            s = "Zum";
            _cd.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Decimal));
            _cd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
            _cd.Parameters["@" + s].SourceColumn = s;
            s = "Zum1";
            _cd.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Decimal));
            _cd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
            _cd.Parameters["@" + s].SourceColumn = s;
            s = "Zum2";
            _cd.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Decimal));
            _cd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
            _cd.Parameters["@" + s].SourceColumn = s;
            s = "Aktualizacja";
            _cd.Parameters.Add(new SqlParameter("@" + s, SqlDbType.DateTime));
            _cd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
            _cd.Parameters["@" + s].SourceColumn = s;
            s = "Uzytkownik";
            _cd.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
            _cd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
            _cd.Parameters["@" + s].SourceColumn = s;
            // This command is attached as the delete command, so it runs for rows deleted from dtD
            // when daD.Update is called.
            daD.DeleteCommand = _cd;
            daD.Fill(dtD);
            bsD.DataSource = dtD;
            dgDok.DataSource = bsD;
            bindingNaviD.BindingSource = bsD;
            // _ok is set before the label is built, so an error in the label code still lets the
            // row selection below run. The receipt date comes from dt.Rows[0], which OpenData must
            // have filled.
            _ok = true;
            // przychód:
            lblRozch.Text = " przychód dn: " + ((DateTime)dt.Rows[0]["DataPrzychodu"]).ToString("dd-MM-yyyy");

            // rozchód
            if (dtD.Rows.Count > 0 && (string)dtD.Rows[0]["TypOperacji"] == "R")
            {
                // The documents are sorted newest first, so the date is added only when the most
                // recent document is of type R. Dates are shown as day-month-year.
                lblRozch.Text = lblRozch.Text + "      rozchód dn: " + ((DateTime)dtD.Rows[0]["DataOperacji"]).ToString("dd-MM-yyyy");
            }
        }
        catch (Exception e)
        {
            // An exception here can come either from loading the documents or from building the
            // date labels. For example, a null date cannot be cast to DateTime.
            MessageBox.Show(e.Message);
        }

        // Same selection rule as in OpenNaliczenia: an empty UID or no match leaves the newest
        // document current.
        if (_ok && _UIDn != Guid.Empty)
        {
            int i = bsD.Find("UID", _UIDn);
            if (i >= 0)
            {
                bsD.Position = i;
            }
        }
    }
    #endregion

}
