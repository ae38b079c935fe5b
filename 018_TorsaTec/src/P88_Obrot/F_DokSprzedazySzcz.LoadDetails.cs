using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Windows.Forms;
using FastReport;

using sellaVex;
using lanroVio;
using ProgInfo;
using System.Data.Common;
using Microsoft.Win32;
using System.Linq;
using System.Xml.Linq;
using System.Text.Json;
using KSeF.Client.Core.Models.Sessions;
using KSeF.Client;


namespace ElteTec
{
    public partial class F_DokSprzedazySzcz : System.Windows.Forms.Form
    {
        /// <summary>
        /// ładowanie pozycji dokumentu sprzedaży
        /// (tabela tblDokSprz i pochodne + sumaryczne wartości towarów)
        /// </summary>
        private void LoadDetailData(int IDDok, int IDPoz = -1)
        {
            bool bOK = false;

            dtDetail = new System.Data.DataTable();
            bsDetail = new BindingSource();

            tbIlosc.Text = string.Empty;
            tbNetto.Text = string.Empty;
            tbVAT.Text = string.Empty;
            tbBrutto.Text = string.Empty;
            // The Tag holds the unformatted gross total that the credit-limit check reads. Setting
            // it to 0m here means the check still has a decimal when no totals are loaded, either
            // because IDDok is -1 or because the load failed.
            tbBrutto.Tag = 0m;
            lblWAL.Text = string.Empty;

            string sqlcmd;
            try
            {
                sqlcmd = "exec sp_DokSprzSzcz_Widok {0}";

                SqlCommand cmd = new SqlCommand(string.Format(sqlcmd, IDDok), lanroVio.CommonInfo.Conn);
                daDetail = new SqlDataAdapter(cmd);
                // AddWithKey brings the primary key into the table, which lets the BindingSource
                // find a row by ID.
                daDetail.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // komenda DELETE
                SqlCommand cmdDel = new SqlCommand("exec sp_DokSprzSzcz_Del @ID", daDetail.SelectCommand.Connection);
                // komenda INSERT
                SqlCommand cmdInsert = new SqlCommand(@"EXEC sp_DokSprzSzcz_Add
                                                        @ID_DokSprz, @LP, @WK, @Indeks,	@Ilosc, @IloscBylo,	@IndeksKlienta,	@Cena, @CenaBylo, 
	                                                    @Upust,	@UpustBylo, @VAT, @VATBylo,	@Opis, NULL, NULL,  @Aktualizacja, @Uzytkownik", daDetail.SelectCommand.Connection);
                string wlasciwoscGlowna;
                //podpięcie komend do Data Adaptera
                daDetail.DeleteCommand = cmdDel;
                daDetail.InsertCommand = cmdInsert;

                // dodanie parametrów komendy Delete
                wlasciwoscGlowna = "ID";
                cmdDel.Parameters.Add(new SqlParameter("@" + wlasciwoscGlowna, SqlDbType.Int));
                // Deletes take the row's current ID value from the column of the same name.
                cmdDel.Parameters["@" + wlasciwoscGlowna].SourceVersion = DataRowVersion.Current;
                cmdDel.Parameters["@" + wlasciwoscGlowna].SourceColumn = wlasciwoscGlowna;
                // dodanie parametrów komendy Insert
                wlasciwoscGlowna = "ID";
                cmdInsert.Parameters.Add(new SqlParameter("@" + wlasciwoscGlowna, SqlDbType.Int));
                cmdInsert.Parameters["@" + wlasciwoscGlowna].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + wlasciwoscGlowna].SourceColumn = wlasciwoscGlowna;
                wlasciwoscGlowna = "ID_DokSprz";
                cmdInsert.Parameters.Add(new SqlParameter("@" + wlasciwoscGlowna, SqlDbType.Int));
                cmdInsert.Parameters["@" + wlasciwoscGlowna].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + wlasciwoscGlowna].SourceColumn = wlasciwoscGlowna;
                wlasciwoscGlowna = "Lp";
                cmdInsert.Parameters.Add(new SqlParameter("@" + wlasciwoscGlowna, SqlDbType.SmallInt));
                cmdInsert.Parameters["@" + wlasciwoscGlowna].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + wlasciwoscGlowna].SourceColumn = wlasciwoscGlowna;
                wlasciwoscGlowna = "WK";
                cmdInsert.Parameters.Add(new SqlParameter("@" + wlasciwoscGlowna, SqlDbType.Int));
                cmdInsert.Parameters["@" + wlasciwoscGlowna].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + wlasciwoscGlowna].SourceColumn = wlasciwoscGlowna;
                wlasciwoscGlowna = "Indeks";
                cmdInsert.Parameters.Add(new SqlParameter("@" + wlasciwoscGlowna, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + wlasciwoscGlowna].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + wlasciwoscGlowna].SourceColumn = wlasciwoscGlowna;
                wlasciwoscGlowna = "Ilosc";
                cmdInsert.Parameters.Add(new SqlParameter("@" + wlasciwoscGlowna, SqlDbType.Decimal));
                cmdInsert.Parameters["@" + wlasciwoscGlowna].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + wlasciwoscGlowna].SourceColumn = wlasciwoscGlowna;
                wlasciwoscGlowna = "IloscBylo";
                cmdInsert.Parameters.Add(new SqlParameter("@" + wlasciwoscGlowna, SqlDbType.Decimal));
                cmdInsert.Parameters["@" + wlasciwoscGlowna].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + wlasciwoscGlowna].SourceColumn = wlasciwoscGlowna;
                wlasciwoscGlowna = "IndeksKlienta";
                cmdInsert.Parameters.Add(new SqlParameter("@" + wlasciwoscGlowna, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + wlasciwoscGlowna].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + wlasciwoscGlowna].SourceColumn = wlasciwoscGlowna;
                wlasciwoscGlowna = "Cena";
                cmdInsert.Parameters.Add(new SqlParameter("@" + wlasciwoscGlowna, SqlDbType.Money));
                cmdInsert.Parameters["@" + wlasciwoscGlowna].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + wlasciwoscGlowna].SourceColumn = wlasciwoscGlowna;
                wlasciwoscGlowna = "CenaBylo";
                cmdInsert.Parameters.Add(new SqlParameter("@" + wlasciwoscGlowna, SqlDbType.Money));
                cmdInsert.Parameters["@" + wlasciwoscGlowna].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + wlasciwoscGlowna].SourceColumn = wlasciwoscGlowna;
                wlasciwoscGlowna = "Upust";
                cmdInsert.Parameters.Add(new SqlParameter("@" + wlasciwoscGlowna, SqlDbType.Decimal));
                cmdInsert.Parameters["@" + wlasciwoscGlowna].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + wlasciwoscGlowna].SourceColumn = wlasciwoscGlowna;
                wlasciwoscGlowna = "UpustBylo";
                cmdInsert.Parameters.Add(new SqlParameter("@" + wlasciwoscGlowna, SqlDbType.Decimal));
                cmdInsert.Parameters["@" + wlasciwoscGlowna].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + wlasciwoscGlowna].SourceColumn = wlasciwoscGlowna;
                wlasciwoscGlowna = "VAT";
                cmdInsert.Parameters.Add(new SqlParameter("@" + wlasciwoscGlowna, SqlDbType.VarChar));
                cmdInsert.Parameters["@" + wlasciwoscGlowna].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + wlasciwoscGlowna].SourceColumn = wlasciwoscGlowna;
                wlasciwoscGlowna = "VATBylo";
                cmdInsert.Parameters.Add(new SqlParameter("@" + wlasciwoscGlowna, SqlDbType.VarChar));
                cmdInsert.Parameters["@" + wlasciwoscGlowna].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + wlasciwoscGlowna].SourceColumn = wlasciwoscGlowna;
                wlasciwoscGlowna = "Opis";
                cmdInsert.Parameters.Add(new SqlParameter("@" + wlasciwoscGlowna, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + wlasciwoscGlowna].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + wlasciwoscGlowna].SourceColumn = wlasciwoscGlowna;
                wlasciwoscGlowna = "Aktualizacja";
                cmdInsert.Parameters.Add(new SqlParameter("@" + wlasciwoscGlowna, SqlDbType.DateTime));
                cmdInsert.Parameters["@" + wlasciwoscGlowna].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + wlasciwoscGlowna].SourceColumn = wlasciwoscGlowna;
                wlasciwoscGlowna = "Uzytkownik";
                cmdInsert.Parameters.Add(new SqlParameter("@" + wlasciwoscGlowna, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + wlasciwoscGlowna].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + wlasciwoscGlowna].SourceColumn = wlasciwoscGlowna;


                // Only the select runs at this point. The delete and insert commands are used
                // later, when the adapter writes the table's changes back.
                daDetail.Fill(dtDetail);
                bOK = true;
            }
            catch (Exception ex)
            {
                sellaVex.MsgBox.Show(ex.Message);
            }

            if (bOK)
            {
                bsDetail.DataSource = dtDetail;
                // -1 means there is no row to preselect. Find returns -1 when the ID is absent,
                // and in that case the position stays at the first row.
                if (IDPoz != -1)
                {
                    int ix = bsDetail.Find("ID", IDPoz);
                    if (ix >= 0)
                        bsDetail.Position = ix;
                }
                //wyciągnięcie VAT-owych
                if (IDDok != -1)
                {
                    dtDetailVAT = new System.Data.DataTable();
                    // The procedure receives the document ID in both the first and the third
                    // argument.
                    sqlcmd = "exec dbo.sp_DokSprzSzcz_VAT {0},1,{0}";
                    dtDetailVAT = lanroVio.CommonInfo.OpenSQLDataTable(string.Format(sqlcmd, IDDok));
                    decimal sumaNetto = 0;
                    decimal sumaBrutto = 0;
                    for (int i = 0; i < dtDetailVAT.Rows.Count; i++)
                    {
                        // For each VAT row the net amount is Wartosc minus WartoscBylo, and a null
                        // in either column counts as zero. A correction therefore adds only its
                        // difference. For example, 120 now and 100 before adds 20, and a plain
                        // document with no "before" value adds the full 120.
                        sumaNetto += (dtDetailVAT.Rows[i]["Wartosc"] == System.DBNull.Value ? 0 : (decimal)dtDetailVAT.Rows[i]["Wartosc"]) -
                                    (dtDetailVAT.Rows[i]["WartoscBylo"] == System.DBNull.Value ? 0 : (decimal)dtDetailVAT.Rows[i]["WartoscBylo"]);
                        // The gross amount uses the same now-minus-before rule, applied to the
                        // with-VAT columns.
                        sumaBrutto += (dtDetailVAT.Rows[i]["WartoscZVAT"] == System.DBNull.Value ? 0 : (decimal)dtDetailVAT.Rows[i]["WartoscZVAT"]) -
                                    (dtDetailVAT.Rows[i]["WartoscZVATBylo"] == System.DBNull.Value ? 0 : (decimal)dtDetailVAT.Rows[i]["WartoscZVATBylo"]);
                    }
                    // A null or empty currency on the document header is shown as the default
                    // currency.
                    if ((drv["IDWaluty"] as string ?? string.Empty) == string.Empty)
                        lblWAL.Text = domyslnaWaluta;
                    else
                        lblWAL.Text = Convert.ToString(drv["IDWaluty"]);
                    tbNetto.Text = sumaNetto.ToString("N2");
                    // VAT is not summed on its own. It is derived as gross minus net, so the three
                    // boxes always agree, for example 123.00 - 100.00 = 23.00.
                    tbVAT.Text = (sumaBrutto - sumaNetto).ToString("N2");
                    tbBrutto.Text = sumaBrutto.ToString("N2");
                    // The raw decimal is kept in the Tag because the text has been formatted with
                    // N2 and group separators and is not meant to be parsed back.
                    tbBrutto.Tag = sumaBrutto;
                }
            }

            // This runs even when loading failed, so the quantity box and the grid are still reset
            // and rebound.
            decimal ilosc = 0; //dtDetail - wyciągniecie sumarycznych wartosci
            for (int i = 0; i < dtDetail.Rows.Count; i++)
            {
                // The quantity total follows the same correction rule, Ilosc minus IloscBylo when
                // the "before" value is present. Ilosc itself is cast without a null check, so a
                // null Ilosc throws here. If the fill failed, the table is empty and the total is
                // 0.
                if (dtDetail.Rows[i]["IloscBylo"] != System.DBNull.Value)
                    ilosc += (decimal)dtDetail.Rows[i]["Ilosc"] - (decimal)dtDetail.Rows[i]["IloscBylo"];
                else
                    ilosc += (decimal)dtDetail.Rows[i]["Ilosc"];
            }

            tbIlosc.Text = ilosc.ToString("N3");

            dgMain.DataSource = bsDetail;
            bindingNavi.BindingSource = bsDetail;

            // The limit is checked only when credit-limit control is on and the current payment
            // method's Zapl flag is false. The casts need bs.Current to be a row and
            // SposobZapl_Zapl to be non-null, and the limit check below also needs
            // tbLimitKredytowy.Tag to hold a decimal.
            if (_limitKred && !(bool)((DataRowView)bs.Current)["SposobZapl_Zapl"])
            {
                // The free limit is the credit limit minus this document's gross total minus the
                // customer's outstanding balance, and a negative result means the limit is
                // exceeded. For example, a limit of 10,000, a gross total of 3,000 and a balance
                // of 8,000 give -1,000, so the warning label is shown and printing is disabled.
                lblLKPrzekroczenie.Visible = ((decimal)tbLimitKredytowy.Tag - (decimal)tbBrutto.Tag - _saldoNal < 0);
                btnPrint.Enabled = !lblLKPrzekroczenie.Visible;
            }
            else
            {
                btnPrint.Enabled = true;
                lblLKPrzekroczenie.Visible = false;
            }
        }

        /// <summary>
        /// ładowanie dodatkowych informacji do dokumentu
        /// </summary>
        SqlDataAdapter daDodInfo;
        BindingSource bsDodInfo;

        /// <summary>
        /// Loads the free-form extra notes for the document, the rows with Typ=0, in ID order. The
        /// grid is bound only when the query succeeded.
        /// </summary>
        private void LoadDodInfoData(int IDDok, int IDPoz = -1)
        {
            bool bOK = false;
            dtDodInfo = new System.Data.DataTable();
            bsDodInfo = new BindingSource();

            try
            {

                SqlCommand cmd = new SqlCommand(string.Format("SELECT ID, NrWiersza, Klucz, Wartosc, Aktualizacja, Uzytkownik " +
                                                            "FROM tblDokSprz_DodatkowyOpis WHERE ID_DokSprz={0} AND Typ=0 ORDER BY ID", IDDok),
                    lanroVio.CommonInfo.Conn);
                daDodInfo = new SqlDataAdapter(cmd);
                daDodInfo.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // komenda DELETE
                SqlCommand cmdDel = new SqlCommand("DELETE FROM tblDokSprz_DodatkowyOpis WHERE ID = @ID AND Typ=0", daDodInfo.SelectCommand.Connection);
                // komenda INSERT
                SqlCommand cmdInsert = new SqlCommand(@"", daDodInfo.SelectCommand.Connection);
                string wlasciwoscGlowna;
                //podpięcie komend do Data Adaptera
                daDodInfo.DeleteCommand = cmdDel;
                daDodInfo.InsertCommand = cmdInsert;

                // dodanie parametrów komendy Delete
                wlasciwoscGlowna = "ID";
                cmdDel.Parameters.Add(new SqlParameter("@" + wlasciwoscGlowna, SqlDbType.Int));
                cmdDel.Parameters["@" + wlasciwoscGlowna].SourceVersion = DataRowVersion.Current;
                cmdDel.Parameters["@" + wlasciwoscGlowna].SourceColumn = wlasciwoscGlowna;
                // dodanie parametrów komendy Insert
                wlasciwoscGlowna = "ID";
                cmdInsert.Parameters.Add(new SqlParameter("@" + wlasciwoscGlowna, SqlDbType.Int));
                cmdInsert.Parameters["@" + wlasciwoscGlowna].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + wlasciwoscGlowna].SourceColumn = wlasciwoscGlowna;
                wlasciwoscGlowna = "ID_DokSprz";
                cmdInsert.Parameters.Add(new SqlParameter("@" + wlasciwoscGlowna, SqlDbType.Int));
                cmdInsert.Parameters["@" + wlasciwoscGlowna].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + wlasciwoscGlowna].SourceColumn = wlasciwoscGlowna;
                wlasciwoscGlowna = "NrWiersza";
                cmdInsert.Parameters.Add(new SqlParameter("@" + wlasciwoscGlowna, SqlDbType.SmallInt));
                cmdInsert.Parameters["@" + wlasciwoscGlowna].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + wlasciwoscGlowna].SourceColumn = wlasciwoscGlowna;
                wlasciwoscGlowna = "Klucz";
                cmdInsert.Parameters.Add(new SqlParameter("@" + wlasciwoscGlowna, SqlDbType.VarChar));
                cmdInsert.Parameters["@" + wlasciwoscGlowna].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + wlasciwoscGlowna].SourceColumn = wlasciwoscGlowna;
                wlasciwoscGlowna = "Wartosc";
                cmdInsert.Parameters.Add(new SqlParameter("@" + wlasciwoscGlowna, SqlDbType.VarChar));
                cmdInsert.Parameters["@" + wlasciwoscGlowna].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + wlasciwoscGlowna].SourceColumn = wlasciwoscGlowna;
                wlasciwoscGlowna = "Aktualizacja";
                cmdInsert.Parameters.Add(new SqlParameter("@" + wlasciwoscGlowna, SqlDbType.DateTime));
                cmdInsert.Parameters["@" + wlasciwoscGlowna].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + wlasciwoscGlowna].SourceColumn = wlasciwoscGlowna;
                wlasciwoscGlowna = "Uzytkowni";
                cmdInsert.Parameters.Add(new SqlParameter("@" + wlasciwoscGlowna, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + wlasciwoscGlowna].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + wlasciwoscGlowna].SourceColumn = wlasciwoscGlowna;

                daDodInfo.Fill(dtDodInfo);
                bOK = true;
            }
            catch (Exception ex)
            {
                sellaVex.MsgBox.Show(ex.Message);
            }

            if (bOK)
            {
                bsDodInfo.DataSource = dtDodInfo;
                if (IDPoz != -1)
                {
                    int ix = bsDodInfo.Find("ID", IDPoz);
                    if (ix >= 0)
                        bsDodInfo.Position = ix;
                }
                dgDodInfo.DataSource = bsDodInfo;
                bindingNaviDodInfo.BindingSource = bsDodInfo;
            }
        }

        /// <summary>
        /// ładowanie kontraktów
        /// </summary>
        SqlDataAdapter daUmowy;
        BindingSource bsUmowy;

        /// <summary>
        /// Loads the linked contracts, the Typ=1 rows of the same notes table. Klucz holds the
        /// contract date as text and Wartosc holds the contract number.
        /// </summary>
        private void LoadUmowyData(int IDDok, int IDPoz = -1)
        {
            dtUmowy = new System.Data.DataTable();
            bsUmowy = new BindingSource();

            try
            {

                SqlCommand cmd = new SqlCommand(string.Format(
                    "SELECT ID, Klucz, Wartosc AS NrUmowy, Aktualizacja, Uzytkownik FROM tblDokSprz_DodatkowyOpis WHERE ID_DokSprz={0} AND Typ=1 ORDER BY ID", IDDok),
                        lanroVio.CommonInfo.Conn);
                daUmowy = new SqlDataAdapter(cmd) { MissingSchemaAction = MissingSchemaAction.AddWithKey };
                // The Typ=1 condition keeps this delete away from the extra-note rows.
                SqlCommand cmdDel = new SqlCommand("DELETE FROM tblDokSprz_DodatkowyOpis WHERE ID = @ID AND Typ=1", daUmowy.SelectCommand.Connection);
                cmdDel.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int) { SourceVersion = DataRowVersion.Current, SourceColumn = "ID" });
                daUmowy.DeleteCommand = cmdDel;


                daUmowy.Fill(dtUmowy);

                // The date is parsed only in the exact invariant form yyyy-MM-dd. Any other text,
                // or a null, leaves DataUmowy empty instead of failing the load.
                dtUmowy.Columns.Add("DataUmowy", typeof(DateTime));
                // Ordinal 3, counted while Klucz is still present, places the date column after ID and NrUmowy in the grid.
                dtUmowy.Columns["DataUmowy"].SetOrdinal(3);
                foreach (DataRow row in dtUmowy.Rows)
                    if (DateTime.TryParseExact(Convert.ToString(row["Klucz"]), "yyyy-MM-dd",
                        System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var parsedDate))
                        row["DataUmowy"] = parsedDate;
                // Once the date is parsed, the raw text key is no longer shown.
                dtUmowy.Columns.Remove("Klucz");
                // AcceptChanges marks the added dates as unchanged, so the filled-in values are
                // not treated as user edits when the adapter writes changes back.
                dtUmowy.AcceptChanges();

                bsUmowy.DataSource = dtUmowy;
                if (IDPoz != -1)
                {
                    int ix = bsUmowy.Find("ID", IDPoz);
                    if (ix >= 0)
                        bsUmowy.Position = ix;
                }
                dgUmowy.DataSource = bsUmowy;
                bindingNaviUmowy.BindingSource = bsUmowy;
            }
            catch (Exception ex)
            {
                sellaVex.MsgBox.Show(ex.Message);
            }
        }

        DataTable dtSposobyZaplaty;
        private void OpenSposobyZaplaty()
        {
            dtSposobyZaplaty = new System.Data.DataTable();
            dtSposobyZaplaty = lanroVio.CommonInfo.OpenSQLDataTable("select Nazwa, Zapl from tslSposobyZaplat ORDER BY Nazwa");
            cbSposobZaplaty.DisplayMember = "Nazwa";
            cbSposobZaplaty.ValueMember = "Nazwa";
            cbSposobZaplaty.DataSource = dtSposobyZaplaty;
        }
        DataTable dtKierunkiRozchodu;
        private void OpenKierunkiRozchodu()
        {
            dtKierunkiRozchodu = new System.Data.DataTable();
            dtKierunkiRozchodu = lanroVio.CommonInfo.OpenSQLDataTable("select Kod, Nazwa from tslKierunkiRozchodu ORDER BY Nazwa");
            cbKierunekRozchodu.DisplayMember = "Nazwa";
            cbKierunekRozchodu.ValueMember = "Kod";
            cbKierunekRozchodu.DataSource = dtKierunkiRozchodu;
        }
        DataTable dtBankiWlasne;
        private void OpenBankiWlasne()
        {
            dtBankiWlasne = new System.Data.DataTable();
            dtBankiWlasne = lanroVio.CommonInfo.OpenSQLDataTable(string.Format(
                "select ID, Nazwa, Konto, IDWaluty, Domyslny from tslBankiWlasne WHERE NrMag={0} ORDER BY Nazwa", nrMag));
            cbID_BankiWlasne.DisplayMember = "Nazwa";
            cbID_BankiWlasne.ValueMember = "ID";
            cbID_BankiWlasne.DisplayMemberColList = new string[] { "Nazwa", "IDWaluty" };
            cbID_BankiWlasne.DataSource = dtBankiWlasne;

            cbID_BankiWlasne2.DisplayMember = "Nazwa";
            cbID_BankiWlasne2.ValueMember = "ID";
            cbID_BankiWlasne2.DisplayMemberColList = new string[] { "Nazwa", "IDWaluty" };
            // The second combo gets a copy so that the two bank selections do not share one row
            // position and can differ.
            cbID_BankiWlasne2.DataSource = dtBankiWlasne.Copy();
        }
        DataTable dtKodRodzTransp;
        private void OpenKodRodzajuTransportu()
        {
            dtKodRodzTransp = new System.Data.DataTable();
            dtKodRodzTransp = lanroVio.CommonInfo.OpenSQLDataTable("select Kod, Nazwa from fksKodRodzajuTransportu ORDER BY Kod");
            cbKodTransportu.DisplayMember = "Kod";
            cbKodTransportu.ValueMember = "Kod";
            cbKodTransportu.DisplayMemberColList = new string[] { "Kod", "Nazwa" };
            cbKodTransportu.DataSource = dtKodRodzTransp;
        }
        DataTable dtKodTransWewn;
        private void OpenKodTransWewn()
        {
            dtKodTransWewn = new System.Data.DataTable();
            dtKodTransWewn = lanroVio.CommonInfo.OpenSQLDataTable("select Kod, Nazwa from fksKodTransakcjiWew ORDER BY Kod");
            cbKodTransakcji.DisplayMember = "Kod";
            cbKodTransakcji.ValueMember = "Kod";
            cbKodTransakcji.DisplayMemberColList = new string[] { "Kod", "Nazwa" };
            cbKodTransakcji.DataSource = dtKodTransWewn;
        }
        DataTable dtKodWarDostaw;
        private void OpenKodDostawy()
        {
            dtKodWarDostaw = new System.Data.DataTable();
            dtKodWarDostaw = lanroVio.CommonInfo.OpenSQLDataTable("select Kod, Nazwa from fksKodWarunkowDostaw ORDER BY Kod");
            cbKodDostawy.DisplayMember = "Kod";
            cbKodDostawy.ValueMember = "Kod";
            cbKodDostawy.DisplayMemberColList = new string[] { "Kod", "Nazwa" };
            cbKodDostawy.DataSource = dtKodWarDostaw;
        }
        DataTable dtWaluta;
        private void OpenWaluty()
        {
            dtWaluta = new System.Data.DataTable();
            // The combo is bound only if the query succeeds. Otherwise it keeps its previous data
            // source.
            if (lanroVio.CommonInfo.OpenSQLDataTable("select IDWaluty from tslWaluta ORDER BY IDWaluty", out dtWaluta))
            {
                cbWaluta.DataSource = dtWaluta;
                cbWaluta.DisplayMember = "IDWaluty";
                cbWaluta.ValueMember = "IDWaluty";
            }
        }

        DataTable dtTypyKorekt;
        private void OpenTypyKorekt()
        {
            dtTypyKorekt = new System.Data.DataTable();
            dtTypyKorekt.Columns.Add("Symbol", typeof(string));
            dtTypyKorekt.Columns.Add("Nazwa", typeof(string));
            dtTypyKorekt.Rows.Add(new object[] { "S", "z systemu" });
            if (korekta) dtTypyKorekt.Rows.Add(new object[] { "O", "okresowa" });
            if (korekta) dtTypyKorekt.Rows.Add(new object[] { "I", "okresowa cenowa" });
            dtTypyKorekt.Rows.Add(new object[] { "W", "wpisana ręcznie" });
            if (korekta) dtTypyKorekt.Rows.Add(new object[] { "P", "z P88-Obrót 2000" });
            cbTypKorekty.DataSource = dtTypyKorekt;
            cbTypKorekty.DisplayMember = "Nazwa";
            cbTypKorekty.ValueMember = "Symbol";
        }

        void UstawKonto()
        {
            if (cbID_BankiWlasne.SelectedItem == null)
            {
                lblKonto.Text = string.Empty;
                return;
            }

            // A bank with no currency is shown with the default currency, and a missing account
            // number becomes an empty string.
            lblKonto.Text = ((((DataRowView)cbID_BankiWlasne.SelectedItem)["IDWaluty"] as string) ?? domyslnaWaluta) + " " +
            (((DataRowView)cbID_BankiWlasne.SelectedItem)["Konto"] as string ?? string.Empty);
        }

        void UstawKonto2()
        {
            if (cbID_BankiWlasne2.SelectedItem == null)
            {
                lblKonto2.Text = string.Empty;
                return;
            }

            lblKonto2.Text = ((((DataRowView)cbID_BankiWlasne2.SelectedItem)["IDWaluty"] as string) ?? domyslnaWaluta) + " " +
            (((DataRowView)cbID_BankiWlasne2.SelectedItem)["Konto"] as string ?? string.Empty);
        }


        /// <summary>
        /// Opens the client search for a payer (P), factor (F), recipient (O) or delivery place (M)
        /// and writes the chosen IDOdbiorcy into the matching column of the current document.
        /// </summary>
        private void Wyszukaj_Klienta(string typKlienta)
        {
            lanroVio.F_SearchForm searchForm = new lanroVio.F_SearchForm();
            string defaultField = frmSettings.GetSettingValue("WyszukajKlienta", "Nazwa firmy");
            string kodOptymaliz = string.Empty;

            switch (typKlienta)
            {
                case "P":
                    kodOptymaliz = "ID Płatnika";
                    // Payers and factors come from the same set: current clients of kind F that
                    // are their own payer, meaning IDPlatnika is null or equal to their own ID.
                    searchForm.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE ISNULL(IDPlatnika, IDODbiorcy)=IDODbiorcy " +
                                             "AND Rodzaj='F' AND Aktualny=1 AND <SearchFields>";
                    break;
                case "F":
                    kodOptymaliz = "ID Faktora";
                    searchForm.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE ISNULL(IDPlatnika, IDODbiorcy)=IDODbiorcy " +
                                             "AND Rodzaj='F' AND Aktualny=1 AND <SearchFields>";
                    break;
                case "O":
                    kodOptymaliz = "ID ODbiorcy";
                    // Recipients are limited to current clients whose payer is the payer already
                    // entered on the form. AlwaysReturnResults is set only for this case.
                    searchForm.SearchQuery = string.Format("SELECT <DisplayFields> FROM tblKlienci WHERE ISNULL(IDPlatnika, IDODbiorcy)={0} " +
                                                           "AND Rodzaj='F' AND Aktualny=1 AND <SearchFields>", tbIDPlatnika.TextAsInt());
                    searchForm.AlwaysReturnResults = true;
                    break;
                case "M":
                    kodOptymaliz = "ID Miejsca dost";
                    // A delivery place can be any current client, with no restriction on kind or
                    // payer.
                    searchForm.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci "
                    + " WHERE " +
                        " Aktualny=1 AND <SearchFields>";
                    break;
            }
            searchForm.KeyField = "IDOdbiorcy";
            searchForm.KeyFieldVisble = true;
            // This array and the two arrays below must stay the same length and in the same order.
            // Only the label of the first, numeric ID filter changes with the client type.
            searchForm.Fields4Filter = new string[] { kodOptymaliz, "Akronim", "Nazwa firmy", "Ulica", "Miasto", "NIP (bez kresek)" };
            searchForm.Fields4FilterType = new string[] { "N", "S", "S", "S", "S", "S" };
            searchForm.FieldsNames = new string[] { "IDOdbiorcy", "Akronim", "Nazwa_firmy", "Ulica", "Miasto", "NIP_BEZ" };
            searchForm.DefaultField = defaultField;
            searchForm.KeyFieldColDescr = new string[] { "IDOdbiorcy", "Akronim", "Miasto" };
            searchForm.ConnectionString = lanroVio.CommonInfo.ConnectionString;
            if (searchForm.ShowDialog() == DialogResult.OK)
            {
                // The search field the user last picked is stored as the new default for later
                // searches.
                if (defaultField != searchForm.DefaultField)
                    frmSettings.SetSettingValue("WyszukajKlienta", searchForm.DefaultField);
                switch (typKlienta)
                {
                    case "P":
                        drv["IDPlatnika"] = searchForm.KeyValue;
                        // ResetCurrentItem pushes the changed column value out to the bound
                        // controls.
                        bs.ResetCurrentItem();
                        tbIDPlatnika.Focus();
                        break;
                    case "O":
                        drv["IDOdbiorcy"] = searchForm.KeyValue;
                        bs.ResetCurrentItem();
                        tbIDOdbiorcy.Focus();
                        break;
                    case "M":
                        drv["IDMiejscaDost"] = searchForm.KeyValue;
                        bs.ResetCurrentItem();
                        tbIDMiejscaDost.Focus();
                        break;
                    case "F":
                        drv["Platnosc_Faktor"] = searchForm.KeyValue;
                        bs.ResetCurrentItem();
                        // The factor box is also read again explicitly from its first binding.
                        if (tbFaktor.DataBindings.Count > 0)
                            tbFaktor.DataBindings[0].ReadValue();
                        tbFaktor.Focus();
                        break;
                }
            }
        }
    }
}
