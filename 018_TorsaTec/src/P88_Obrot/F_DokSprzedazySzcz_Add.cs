/*
 * The partial form edits one line of a sales document and its component rows. BindData ties the
 * row's fields, exposed through bs, to the edit controls. CalculateQuantity keeps our own quantity
 * and the customer's quantity in step through the unit factors of the customer index chosen in
 * cbIndeksKlienta. CenaEwid looks up a store valuation price for a warehouse card and index and
 * shows it in tbCenaEwid. AktualizujSkladowe writes each row of dtSkladowe to tblDokSprzSzcz_Skl
 * under the line's ID. CalculateQuantity calls ReadValue on the first binding of tbIlosc and
 * tbIloscBylo, so BindData must run before it.
 */
using gnCommonControls;
using lanroVio;
using TorsaTec;
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace ElteTec
{
    public partial class F_DokSprzedazySzcz_Add : Form
    {
        private void AktualizujSkladowe()
        {
            // A line with no ID yet uses -1 as the parent key, so its component rows are written
            // under -1.
            int idPoz = drv["ID"] == DBNull.Value ? -1 : (int)drv["ID"];
            for (int i = 0; i < dtSkladowe.Rows.Count; i++)
            {
                // The query works as an upsert keyed on line ID, WK and IndeksOryg, falling back
                // to Indeks. It inserts a missing row. Otherwise it updates only a row whose
                // Ilosc, Cena or CenaBylo differ, and it changes only those three columns.
                string SQLStr = @"DECLARE @ID INT
IF NOT EXISTS (SELECT * FROM tblDokSprzSzcz_Skl WHERE ID_DokSprzSzcz = {0} AND WK={1} AND ISNULL(IndeksOryg,Indeks)='{3}')
    INSERT INTO tblDokSprzSzcz_Skl (ID_DokSprzSzcz, WK, Indeks, IndeksOryg, Ilosc, Cena, CenaBylo, Zmienny, Aktualizacja, Uzytkownik) VALUES ({0}, {1}, '{2}', '{3}', {4}, {5}, {6}, {7}, GETDATE(), '{8}')
  ELSE BEGIN 
    SELECT @ID=ID FROM tblDokSprzSzcz_Skl WHERE ID_DokSprzSzcz = {0} AND WK={1} AND ISNULL(IndeksOryg, Indeks)='{3}' AND (Ilosc<>{4} OR Cena<>{5} OR CenaBylo <> {6})    
    IF (@ID IS NOT NULL)
        UPDATE tblDokSprzSzcz_Skl SET Ilosc={4}, Cena={5}, CenaBylo={6} WHERE ID=@ID END";
                // Numbers are formatted with the invariant culture so the SQL always gets a '.'
                // separator: a quantity of 1,5 becomes 1.500 and a price of 12,3 becomes 12.3000.
                // Quotes in text values are doubled, and Zmienny is sent as 1 or 0.
                CommonInfo.ExecuteNonQuerySQL(string.Format(SQLStr,
                    idPoz,
                    (short)dtSkladowe.Rows[i]["WK"],
                    ((string)dtSkladowe.Rows[i]["Indeks"]).Replace("'", "''"),
                    (dtSkladowe.Rows[i]["IndeksOryg"] as string ?? (string)dtSkladowe.Rows[i]["Indeks"]).Replace("'", "''"),
                    ((decimal)dtSkladowe.Rows[i]["Ilosc"]).ToString("0.000", CultureInfo.InvariantCulture),
                    ((decimal)dtSkladowe.Rows[i]["Cena"]).ToString("0.0000", CultureInfo.InvariantCulture),
                    ((decimal)dtSkladowe.Rows[i]["CenaBylo"]).ToString("0.0000", CultureInfo.InvariantCulture),
                    ((bool)dtSkladowe.Rows[i]["Zmienny"]) ? 1 : 0,
                    (CommonInfo.LoginName ?? string.Empty).Replace("'", "''")));
            }
        }

        /// <summary>
        /// With fromOurQuantity true, the own quantity in tbIloscWlasna is converted and stored in
        /// the row's Ilosc, and in IloscBylo for a correction. With it false, the customer quantity
        /// is converted into the own-quantity text boxes. useTextFieldAsSource only picks whether
        /// that customer quantity comes from the text boxes or from the row.
        /// </summary>
        private void CalculateQuantity(bool fromOurQuantity, bool useTextFieldAsSource)
        {
            decimal newo = useTextFieldAsSource ? tbIlosc.TextAsDecimal() : (decimal)drv["Ilosc"];
            decimal newb = useTextFieldAsSource ? tbIloscBylo.TextAsDecimal() : (decimal)drv["IloscBylo"];

            // With no customer index chosen, the two quantities are the same, with no conversion.
            if (cbIndeksKlienta.SelectedItem == null)
            {
                if (fromOurQuantity)
                {
                    drv["Ilosc"] = tbIloscWlasna.TextAsDecimal();
                    // The value was written straight to the row, so ReadValue refreshes the text
                    // box from it.
                    tbIlosc.DataBindings[0].ReadValue();
                    if (frmDokSprzSzcz.DokumentToKorekta)
                    {
                        drv["IloscBylo"] = tbIloscWlasnaBylo.TextAsDecimal();
                        tbIloscBylo.DataBindings[0].ReadValue();
                    }
                }
                else
                {
                    tbIloscWlasna.Text = newo.ToString("N3");
                    if (frmDokSprzSzcz.DokumentToKorekta)
                        tbIloscWlasnaBylo.Text = newb.ToString("N3");
                }
            }
            else
            {
                DataRowView SelectedItem = (DataRowView)cbIndeksKlienta.SelectedItem;
                if (fromOurQuantity)
                {
                    // Own to customer is own × ObcyMianownikJM / ObcyPrzelicznikJM, rounded to 3
                    // places: with 10 and 4, own 2 gives 2 × 10 / 4 = 5.000. A zero
                    // ObcyPrzelicznikJM throws DivideByZeroException.
                    drv["Ilosc"] = Math.Round(tbIloscWlasna.TextAsDecimal() * (decimal)SelectedItem["ObcyMianownikJM"] / (decimal)SelectedItem["ObcyPrzelicznikJM"], 3);
                    tbIlosc.DataBindings[0].ReadValue();
                    if (frmDokSprzSzcz.DokumentToKorekta)
                    {
                        drv["IloscBylo"] = Math.Round(tbIloscWlasnaBylo.TextAsDecimal() * (decimal)SelectedItem["ObcyMianownikJM"] / (decimal)SelectedItem["ObcyPrzelicznikJM"], 3);
                        tbIloscBylo.DataBindings[0].ReadValue();
                    }
                }
                else
                {
                    // This is the reverse factor: customer 5 with the same 10 and 4 gives 5 × 4 /
                    // 10 = 2.000 own.
                    tbIloscWlasna.Text = Math.Round(newo * (decimal)SelectedItem["ObcyPrzelicznikJM"] / (decimal)SelectedItem["ObcyMianownikJM"], 3).ToString("N3");
                    if (frmDokSprzSzcz.DokumentToKorekta)
                        tbIloscWlasnaBylo.Text = Math.Round(newb * (decimal)SelectedItem["ObcyPrzelicznikJM"] / (decimal)SelectedItem["ObcyMianownikJM"], 3).ToString("N3");
                }
            }
        }

        /// <summary>
        /// Returns the valuation price for wk and indeks, or 0 when the card type is 2 or no price
        /// is found. It also sets lblCenaInfo to the kind of price and tbCenaEwid to the value.
        /// </summary>
        private decimal CenaEwid(short wk, String indeks)
        {
            decimal cenaEwid = 0;
            byte TypKartoteki = 2;
            lblCenaInfo.Text = String.Empty;

            // The first tslKartMag row with a matching WK sets the card type. If no row matches,
            // the type stays 2 and the price is shown as "n / d".
            for (int i = 0; i < tslKartMag.Rows.Count; i++)
                if (Convert.ToInt16(tslKartMag.Rows[i]["WK"]) == wk)
                {
                    TypKartoteki = Convert.ToByte(tslKartMag.Rows[i]["TypKartoteki"]);
                    break;
                }

            if (TypKartoteki != 2)
            {
                if (frmDokSprzSzcz.OstatniaCena)
                {
                    cenaEwid = P88Obrot_HelpersClass.OstatniaCenaDostawy(Convert.ToInt16(dokInfo.Rows[0]["Nr_Mag"]), wk, indeks);
                    lblCenaInfo.Text = "Ostatnia cena dostawy";
                }
                else
                {
                    string indeksSql = (indeks ?? string.Empty).Replace("'", "''");
                    String SQLStr;
                    // A MetodaRozchodu below 3 uses weighted averages. If warehouse documents
                    // already exist for this sales document (_IDDok), it averages the issues of
                    // this index (TypCeny 1). Otherwise it averages the stock of the warehouse
                    // (TypCeny 2). Example: issues of 2 at 10 and 3 at 15 give (20 + 45) / 5 =
                    // 13.00.
                    if (Convert.ToInt16(dokInfo.Rows[0]["MetodaRozchodu"]) < 3)
                    {
                        SQLStr = string.Format(@"if (EXISTS(SELECT * FROM tblDokMag WHERE ID_DokSprz={0}))
                                        select 1 AS TypCeny, ROUND(SUM(DS.Ilosc * DSS.CenaEwid)/SUM(Ds.Ilosc),2) AS CenaEwid from tblDokMag DM
                                        INNER JOIN tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID
                                        LEFT JOIN tblDokMagSzcz DSS ON DSS.ID = ISNULL(DS.ID_Dostawy, DS.ID)
                                        WHERE DM.ID_DokSprz ={0} AND DS.WK={1} AND DS.Indeks='{2}'
                                    ELSE
                                        select 2 as TypCeny, ROUND(SUM(DSS.Stan * DSS.CenaEwid)/SUM(DSS.Stan),2) AS CenaEwid from tblDokMag DM
                                        INNER JOIN tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID
                                        LEFT JOIN tblDokMagSzcz DSS ON DSS.ID = ISNULL(DS.ID_Dostawy, DS.ID)
                                        WHERE DM.Nr_Mag={3} AND DS.WK={1} AND DS.Indeks='{2}' ", _IDDok, wk, indeksSql, Convert.ToInt16(dokInfo.Rows[0]["Nr_Mag"]));
                    }
                    else
                    {
                        // Other methods first find the date of the latest receipt without
                        // ID_Dostawy. They then take the price of the newest such receipt on or
                        // after that date (TypCeny 3). If no date is found, ISNULL compares the
                        // date with itself, so that filter passes every row.
                        SQLStr = string.Format(@"DECLARE @DataDokZmianyCeny DATETIME
		select TOP 1 @DataDokZmianyCeny = DM.DataWystawienia from tblDokMag DM
		INNER JOIN tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID
		INNER JOIN tslKodyDok KD ON KD.Nr_Mag=DM.Nr_Mag AND KD.KodDok = DM.KodDok
		WHERE DM.Nr_Mag = {2} AND DS.ID_Dostawy IS NULL AND DS.WK={0} AND Indeks = '{1}'
		ORDER BY DataWystawienia DESC, NrDokum DESC

		-- ostatnia dostawa po zmianie ceny ewidencyjnej
		select TOP 1 3 as TypCeny, DS.CenaEwid from tblDokMag DM
		INNER JOIN tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID
		WHERE DM.Nr_Mag = {2} AND DS.ID_Dostawy IS NULL AND DS.WK={0} AND Indeks = '{1}' AND DM.DataWystawienia>=ISNULL(@DataDokZmianyCeny, DM.DataWystawienia)
		ORDER BY DM.DataWystawienia DESC, DM.NrDokum DESC", wk, indeksSql, Convert.ToInt16(dokInfo.Rows[0]["Nr_Mag"]));
                    }
                    DataTable dt;
                    CommonInfo.OpenSQLDataTable(SQLStr, out dt, false, null);
                    // An aggregate over no matching rows still returns one row with a NULL
                    // CenaEwid, and that NULL becomes 0 here.
                    if (dt.Rows.Count > 0)
                    {
                        cenaEwid = dt.Rows[0]["CenaEwid"] == DBNull.Value ? 0 : Convert.ToDecimal(dt.Rows[0]["CenaEwid"]);

                        if (dt.Rows[0]["TypCeny"] != DBNull.Value)
                        {
                            // A TypCeny of 3 or any other value falls through to the
                            // current-valuation-price text.
                            if (Convert.ToInt32(dt.Rows[0]["TypCeny"]) == 1)
                                lblCenaInfo.Text = "Średnia z bieżących rozchodów";
                            else if (Convert.ToInt32(dt.Rows[0]["TypCeny"]) == 2)
                                lblCenaInfo.Text = "Cena średnia prognozowana";
                            else
                                lblCenaInfo.Text = "Bieżąca cena ewidencyjna";
                        }
                    }
                }

                tbCenaEwid.Text = cenaEwid.ToString("N2");
            }
            else
            {
                tbCenaEwid.Text = "n / d";
            }
            return cenaEwid;
        }

        /// <summary>
        /// The recursion goes only into controls that have no bindings. The children of a bound
        /// control keep their own bindings.
        /// </summary>
        private static void ClearBindings(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c.DataBindings.Count > 0)
                    c.DataBindings.Clear();
                else
                    ClearBindings(c);
            }
        }

        /// <summary>
        /// Edit fields use formatting and OnPropertyChanged, so each change is parsed and written
        /// to the row at once. Ilosc is shown as N3 and prices and discount as N2. The text lengths
        /// of Indeks, Opis and IndeksKlienta follow the limits of their data-table columns.
        /// </summary>
        private void BindData()
        {
            tbLP.DataBindings.Add("Text", bs, "LP", true, DataSourceUpdateMode.OnPropertyChanged);
            tbLP.MaxLength = 4;
            this.cbWK.DataBindings.Add("SelectedValue", this.bs, "WK", true, DataSourceUpdateMode.OnPropertyChanged);

            tbIndeks.DataBindings.Add("Text", bs, "Indeks", true, DataSourceUpdateMode.OnPropertyChanged);
            tbIndeks.MaxLength = dt.Columns["Indeks"].MaxLength;

            tbIlosc.DataBindings.Add("Text", bs, "Ilosc", true, DataSourceUpdateMode.OnPropertyChanged, null, "N3");
            tbIlosc.MaxLength = 15;

            tbCena.DataBindings.Add("Text", bs, "Cena", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            tbCena.MaxLength = 12;
            
            this.cbVAT.DataBindings.Add("SelectedValue", this.bs, "VAT", true, DataSourceUpdateMode.OnPropertyChanged);
            
            tbUpust.DataBindings.Add("Text", bs, "Upust", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            tbUpust.MaxLength = 5;
            
            tbOpis.DataBindings.Add("Text", bs, "Opis", true, DataSourceUpdateMode.OnPropertyChanged);
            tbOpis.MaxLength = dt.Columns["Opis"].MaxLength;

            // These two fields use the default binding, with no formatting and no update mode
            // given.
            tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
            tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
            
            // The "before" fields and the position class are bound only for a correction document.
            // CalculateQuantity likewise touches tbIloscBylo only in that case.
            if (frmDokSprzSzcz.DokumentToKorekta)
            {
                tbIloscBylo.DataBindings.Add("Text", bs, "IloscBylo", true, DataSourceUpdateMode.OnPropertyChanged, null, "N3");
                tbIloscBylo.MaxLength = 15;
                tbCenaBylo.DataBindings.Add("Text", bs, "CenaBylo", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                tbCenaBylo.MaxLength = 12;
                this.cbVATBylo.DataBindings.Add("SelectedValue", this.bs, "VATBylo", true, DataSourceUpdateMode.OnPropertyChanged);
                tbUpustBylo.DataBindings.Add("Text", bs, "UpustBylo", true, DataSourceUpdateMode.OnPropertyChanged);
                tbUpustBylo.MaxLength = 5;

                this.cbTypKlasPozycji.DataBindings.Add("SelectedValue", this.bs, "Symbol_KlasPozDokum", true, DataSourceUpdateMode.OnPropertyChanged);
            }

            if (cbIndeksKlienta.Visible)
            {
                // Without the customer index dictionary, the combo box works as a free-text field
                // bound to Text, and a null value shows as an empty string. Otherwise
                // SelectedValue binds the row to the chosen dictionary item.
                if (_bezSlownikaIndeksowKl)
                {
                    this.cbIndeksKlienta.DataBindings.Add("Text", this.bs, "IndeksKlienta", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
                    this.cbIndeksKlienta.DropDownStyle = ComboBoxStyle.Simple;
                }
                else
                {
                    this.cbIndeksKlienta.DataBindings.Add("SelectedValue", this.bs, "IndeksKlienta", true, DataSourceUpdateMode.OnPropertyChanged);
                    this.cbIndeksKlienta.DropDownStyle = ComboBoxStyle.DropDown;
                }
                cbIndeksKlienta.MaxLength = dt.Columns["IndeksKlienta"].MaxLength;
            }
        }
    }
}
