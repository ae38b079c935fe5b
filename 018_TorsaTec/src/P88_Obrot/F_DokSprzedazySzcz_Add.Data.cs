/*
 * Loads, fills with defaults, checks and saves one sales document position, a row of
 * tblDokSprzSzcz, for the position edit form, and lets the user fill its price, quantity or index
 * from helper dialogs. OpenData builds a BindingSource, a DataTable and a SqlDataAdapter whose
 * insert and update commands call stored procedures. It leaves the row in drv, either as a new row
 * with defaults or as an existing row put into edit mode. SaveData checks the row, commits drv
 * through bs and sends it through da, then refreshes the parent form. After a new row is saved,
 * SaveData calls OpenData again so the next position can be entered. The dialog helpers write only
 * into drv and then call bs.ResetCurrentItem so the bound controls show the new values.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using lanroVio;
using Microsoft.Data.SqlClient;
using gnCommonControls;
using TorsaTec;

namespace ElteTec
{
    public partial class F_DokSprzedazySzcz_Add : Form
    {
        /// <summary>
        /// Replaces bs, dt and da on every call, so it must rebuild the whole data state from
        /// nothing. SaveData relies on this when it reopens a blank row after an insert. _IDPoz of
        /// -1 selects new-row mode. Any other value edits the row loaded with that ID.
        /// </summary>
        private void OpenData()
        {
            bs = new BindingSource();
            dt = new DataTable();
            bool dataLoaded = false;
            try
            {
                // Loads the rows whose ID equals _IDPoz. AddWithKey also brings in the key and
                // column schema, so a row added later by bs.AddNew follows the table's columns.
                SqlCommand selectcommand = new SqlCommand("select * from tblDokSprzSzcz WHERE ID=@IDPoz", CommonInfo.Conn);
                selectcommand.Parameters.Add(new SqlParameter("@IDPoz", SqlDbType.Int)).Value = _IDPoz;
                // The adapter is created with only the select command. The insert and update
                // commands get their parameters below and are attached to it just before Fill.
                da = new SqlDataAdapter(selectcommand);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // Arguments go to the procedure by position. The two NULLs stand where the update
                // passes @IDPozKor and @IDFaZr, so an inserted position never takes those two
                // values from the row.
                SqlCommand insertCommand = new SqlCommand("EXEC sp_DokSprzSzcz_Add\r\n                                                        @ID_DokSprz, @LP, @WK, @Indeks,	@Ilosc, @IloscBylo,	@IndeksKlienta,	@Cena, @CenaBylo, \r\n	                                                    @Upust,	@UpustBylo, @VAT, @VATBylo,	@Opis, @Symbol_KlasPozDokum, NULL, null, @Aktualizacja, @Uzytkownik", da.SelectCommand.Connection);
                SqlCommand updateCommand = new SqlCommand("EXEC sp_DokSprzSzcz_Update @ID, @ID_DokSprz, @LP, @WK, @Indeks,	@Ilosc, @IloscBylo,	@IndeksKlienta,	@Cena, @CenaBylo, \r\n	                                                    @Upust,	@UpustBylo, @VAT, @VATBylo,	@Opis, @Symbol_KlasPozDokum, @IDPozKor, @IDFaZr, @Aktualizacja, @Uzytkownik", da.SelectCommand.Connection);
                // Every block below follows one pattern. It names the parameter "@" plus the
                // column name, binds SourceColumn to that column, and binds SourceVersion to
                // Current. When da.Update runs, each parameter therefore reads the row's edited
                // value, so column names in dt must match these names.
                string item = "ID";
                insertCommand.Parameters.Add(new SqlParameter("@" + item, SqlDbType.Int));
                insertCommand.Parameters["@" + item].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + item].SourceColumn = item;
                item = "ID_DokSprz";
                insertCommand.Parameters.Add(new SqlParameter("@" + item, SqlDbType.Int));
                insertCommand.Parameters["@" + item].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + item].SourceColumn = item;
                item = "Lp";
                insertCommand.Parameters.Add(new SqlParameter("@" + item, SqlDbType.SmallInt));
                insertCommand.Parameters["@" + item].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + item].SourceColumn = item;
                item = "WK";
                insertCommand.Parameters.Add(new SqlParameter("@" + item, SqlDbType.Int));
                insertCommand.Parameters["@" + item].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + item].SourceColumn = item;
                item = "Indeks";
                insertCommand.Parameters.Add(new SqlParameter("@" + item, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + item].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + item].SourceColumn = item;
                item = "IndeksKlienta";
                insertCommand.Parameters.Add(new SqlParameter("@" + item, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + item].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + item].SourceColumn = item;
                item = "Ilosc";
                insertCommand.Parameters.Add(new SqlParameter("@" + item, SqlDbType.Decimal));
                insertCommand.Parameters["@" + item].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + item].SourceColumn = item;
                item = "IloscBylo";
                insertCommand.Parameters.Add(new SqlParameter("@" + item, SqlDbType.Decimal));
                insertCommand.Parameters["@" + item].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + item].SourceColumn = item;
                item = "Cena";
                insertCommand.Parameters.Add(new SqlParameter("@" + item, SqlDbType.Money));
                insertCommand.Parameters["@" + item].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + item].SourceColumn = item;
                item = "CenaBylo";
                insertCommand.Parameters.Add(new SqlParameter("@" + item, SqlDbType.Money));
                insertCommand.Parameters["@" + item].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + item].SourceColumn = item;
                item = "Upust";
                insertCommand.Parameters.Add(new SqlParameter("@" + item, SqlDbType.Decimal));
                insertCommand.Parameters["@" + item].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + item].SourceColumn = item;
                item = "UpustBylo";
                insertCommand.Parameters.Add(new SqlParameter("@" + item, SqlDbType.Decimal));
                insertCommand.Parameters["@" + item].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + item].SourceColumn = item;
                item = "VAT";
                insertCommand.Parameters.Add(new SqlParameter("@" + item, SqlDbType.VarChar));
                insertCommand.Parameters["@" + item].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + item].SourceColumn = item;
                item = "VATBylo";
                insertCommand.Parameters.Add(new SqlParameter("@" + item, SqlDbType.VarChar));
                insertCommand.Parameters["@" + item].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + item].SourceColumn = item;
                item = "Opis";
                insertCommand.Parameters.Add(new SqlParameter("@" + item, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + item].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + item].SourceColumn = item;
                item = "Symbol_KlasPozDokum";
                insertCommand.Parameters.Add(new SqlParameter("@" + item, SqlDbType.VarChar));
                insertCommand.Parameters["@" + item].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + item].SourceColumn = item;
                item = "Aktualizacja";
                insertCommand.Parameters.Add(new SqlParameter("@" + item, SqlDbType.DateTime));
                insertCommand.Parameters["@" + item].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + item].SourceColumn = item;
                item = "Uzytkownik";
                insertCommand.Parameters.Add(new SqlParameter("@" + item, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + item].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + item].SourceColumn = item;
                // The update parameters repeat the insert list, with @ID used to identify the row,
                // and add IDPozKor and IDFaZr, which the insert does not send.
                item = "ID";
                updateCommand.Parameters.Add(new SqlParameter("@" + item, SqlDbType.Int));
                updateCommand.Parameters["@" + item].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + item].SourceColumn = item;
                item = "ID_DokSprz";
                updateCommand.Parameters.Add(new SqlParameter("@" + item, SqlDbType.Int));
                updateCommand.Parameters["@" + item].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + item].SourceColumn = item;
                item = "Lp";
                updateCommand.Parameters.Add(new SqlParameter("@" + item, SqlDbType.SmallInt));
                updateCommand.Parameters["@" + item].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + item].SourceColumn = item;
                item = "WK";
                updateCommand.Parameters.Add(new SqlParameter("@" + item, SqlDbType.Int));
                updateCommand.Parameters["@" + item].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + item].SourceColumn = item;
                item = "Indeks";
                updateCommand.Parameters.Add(new SqlParameter("@" + item, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + item].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + item].SourceColumn = item;
                item = "IndeksKlienta";
                updateCommand.Parameters.Add(new SqlParameter("@" + item, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + item].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + item].SourceColumn = item;
                item = "Ilosc";
                updateCommand.Parameters.Add(new SqlParameter("@" + item, SqlDbType.Decimal));
                updateCommand.Parameters["@" + item].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + item].SourceColumn = item;
                item = "IloscBylo";
                updateCommand.Parameters.Add(new SqlParameter("@" + item, SqlDbType.Decimal));
                updateCommand.Parameters["@" + item].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + item].SourceColumn = item;
                item = "Cena";
                updateCommand.Parameters.Add(new SqlParameter("@" + item, SqlDbType.Money));
                updateCommand.Parameters["@" + item].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + item].SourceColumn = item;
                item = "CenaBylo";
                updateCommand.Parameters.Add(new SqlParameter("@" + item, SqlDbType.Money));
                updateCommand.Parameters["@" + item].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + item].SourceColumn = item;
                item = "Upust";
                updateCommand.Parameters.Add(new SqlParameter("@" + item, SqlDbType.Decimal));
                updateCommand.Parameters["@" + item].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + item].SourceColumn = item;
                item = "UpustBylo";
                updateCommand.Parameters.Add(new SqlParameter("@" + item, SqlDbType.Decimal));
                updateCommand.Parameters["@" + item].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + item].SourceColumn = item;
                item = "VAT";
                updateCommand.Parameters.Add(new SqlParameter("@" + item, SqlDbType.VarChar));
                updateCommand.Parameters["@" + item].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + item].SourceColumn = item;
                item = "VATBylo";
                updateCommand.Parameters.Add(new SqlParameter("@" + item, SqlDbType.VarChar));
                updateCommand.Parameters["@" + item].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + item].SourceColumn = item;
                item = "Opis";
                updateCommand.Parameters.Add(new SqlParameter("@" + item, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + item].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + item].SourceColumn = item;
                item = "Symbol_KlasPozDokum";
                updateCommand.Parameters.Add(new SqlParameter("@" + item, SqlDbType.VarChar));
                updateCommand.Parameters["@" + item].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + item].SourceColumn = item;
                item = "IDPozKor";
                updateCommand.Parameters.Add(new SqlParameter("@" + item, SqlDbType.Int));
                updateCommand.Parameters["@" + item].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + item].SourceColumn = item;
                item = "IDFaZr";
                updateCommand.Parameters.Add(new SqlParameter("@" + item, SqlDbType.Int));
                updateCommand.Parameters["@" + item].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + item].SourceColumn = item;
                item = "Aktualizacja";
                updateCommand.Parameters.Add(new SqlParameter("@" + item, SqlDbType.DateTime));
                updateCommand.Parameters["@" + item].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + item].SourceColumn = item;
                item = "Uzytkownik";
                updateCommand.Parameters.Add(new SqlParameter("@" + item, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + item].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + item].SourceColumn = item;
                // da.Update in SaveData runs InsertCommand for a row added by bs.AddNew and
                // UpdateCommand for a loaded row that was edited.
                da.InsertCommand = insertCommand;
                da.UpdateCommand = updateCommand;
                // Any failure here is only shown. dataLoaded stays false, so the binding source never
                // gets a data source and no row is prepared.
                da.Fill(dt);
                dataLoaded = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // Binding and the default values happen only after a successful Fill. After a failure
            // bs stays without a data source and drv is left as it was.
            if (dataLoaded)
            {
                bs.DataSource = dt;
                if (_IDPoz == -1)
                {
                    // AddNew appends an empty row to dt and makes it current. drv then points at
                    // it, and the defaults below are written into it.
                    bs.AddNew();
                    lblJM.Text = string.Empty;
                    lblNazwaIndeksu.Text = string.Empty;
                    tbBiezacyStan.Text = string.Empty;
                    drv = bs.Current as DataRowView;
                    drv["ID_DokSprz"] = _IDDok;
                    drv["LP"] = GetNewLP();
                    // The stored "WK" setting defaults to "-1", which means nothing was saved, and
                    // in that case WK stays empty. A stored value that is not a valid short makes
                    // Convert.ToInt16 throw.
                    short settingValue = Convert.ToInt16(frmSettings.GetSettingValue(this, "WK", "-1"));
                    if (settingValue != -1)
                    {
                        drv["WK"] = settingValue;
                    }

                    drv["Upust"] = 0m;
                    drv["UpustBylo"] = 0m;
                    // VAT starts empty. For invoice types FWD, FEX, KWD and KEX, the loop takes
                    // the first tslVAT row whose trimmed VAT equals "0" and stores its untrimmed
                    // value. If no row matches, VAT stays DBNull.
                    drv["VAT"] = DBNull.Value;
                    if (frmDokSprzSzcz.TypFaktury == "FWD" || frmDokSprzSzcz.TypFaktury == "FEX" || frmDokSprzSzcz.TypFaktury == "KWD" || frmDokSprzSzcz.TypFaktury == "KEX")
                    {
                        for (int i = 0; i < tslVAT.Rows.Count; i++)
                        {
                            if (((string)tslVAT.Rows[i]["VAT"]).Trim() == "0")
                            {
                                drv["VAT"] = tslVAT.Rows[i]["VAT"];
                                break;
                            }
                        }
                    }
                    // Quantity, price and the Bylo amounts start at zero, so the decimal casts in
                    // SprawdzSkladowe and SaveData do not meet DBNull on a new row.
                    drv["Ilosc"] = 0m;
                    drv["IloscBylo"] = 0m;
                    drv["Cena"] = 0;
                    drv["CenaBylo"] = 0;
                    // SaveData fills _symbolKlasFokum after each save on a correction document. A
                    // series of new positions entered without closing the form therefore starts
                    // with the classification symbol of the last saved one.
                    if (frmDokSprzSzcz.DokumentToKorekta && _symbolKlasFokum != string.Empty)
                    {
                        drv["Symbol_KlasPozDokum"] = _symbolKlasFokum;
                    }

                    drv["Aktualizacja"] = DateTime.Now;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    // Values written through drv do not reach the bound controls until the current
                    // item is reset.
                    bs.ResetCurrentItem();
                    // Previous, next and "do not close" are hidden for a new row, because SaveData
                    // keeps the form open with a fresh blank row after an insert.
                    btnPrev.Visible = false;
                    btnNext.Visible = false;
                    chbDoNotClose.Visible = false;
                }
                else
                {
                    // BeginEdit opens an edit on the loaded row. bs.EndEdit in SaveData commits it
                    // before da.Update sends it.
                    drv = bs.Current as DataRowView;
                    drv.BeginEdit();
                    bs.ResetCurrentItem();
                    // In a correction whose TypKorekty is not "W", the Bylo group is locked. Only
                    // controls of exactly type gnTextBoxCtrl (a type check, so subclasses fall to
                    // the else branch) become read-only with the system control colour. Every
                    // other control is disabled.
                    if (gbBylo.Visible)
                    {
                        if (frmDokSprzSzcz.TypKorekty != "W")
                        {
                            foreach (Control control in gbBylo.Controls)
                            {
                                if (control.GetType() == typeof(gnTextBoxCtrl))
                                {
                                    ((gnTextBoxCtrl)control).ReadOnly = true;
                                    ((gnTextBoxCtrl)control).BackColor = SystemColors.Control;
                                }
                                else
                                {
                                    control.Enabled = false;
                                }
                            }
                        }
                        // Tag holds a bool that is true only when TypKorekty is "W", that is, when
                        // the Bylo group stays editable.
                        gbBylo.Tag = frmDokSprzSzcz.TypKorekty == "W";
                    }
                    // Refreshes the index information for the loaded row. A null Indeks is passed
                    // as an empty string.
                    SetIndeksInfo(Convert.ToInt16(drv["WK"]), drv["Indeks"] as string ?? string.Empty, false);
                    btnPrev.Visible = true;
                    btnNext.Visible = true;
                    chbDoNotClose.Visible = true;
                }
            }
        }

        /// <summary>
        /// Returns true when the component values in dtSkladowe add up to the price after discount
        /// of the position. The Bylo columns are used when pozycjaKorygowana is true. Unless
        /// noMessage is set, a mismatch shows a warning and returns false.
        /// </summary>
        private bool SprawdzSkladowe(bool noMessage, bool pozycjaKorygowana)
        {
            // The check runs only when components are filled, tbIndeks.Tag is true and the
            // document is not locked. Otherwise the position passes unchecked. With no component
            // rows, d stays 0, so only a price that is 0 after discount passes.
            if (_wypelniajSkladowe && (bool)tbIndeks.Tag && !docIsLocked)
            {
                decimal d = 0.0m;
                decimal pLeft;
                if (pozycjaKorygowana)
                {
                    for (int i = 0; i < dtSkladowe.Rows.Count; i++)
                    {
                        d += (decimal)dtSkladowe.Rows[i]["WartoscBylo"];
                    }
                }
                else
                {
                    for (int j = 0; j < dtSkladowe.Rows.Count; j++)
                    {
                        d += (decimal)dtSkladowe.Rows[j]["Wartosc"];
                    }
                }
                // pLeft is the one price after discount that the component sum must match. It
                // comes from CenaBylo and UpustBylo for the corrected position, and from Cena and
                // Upust otherwise.
                if (pozycjaKorygowana)
                {
                    pLeft = CommonInfo.CalculateValueAfterDiscount((decimal)drv["CenaBylo"], (decimal)drv["UpustBylo"], true);
                }
                else
                {
                    pLeft = CommonInfo.CalculateValueAfterDiscount((decimal)drv["Cena"], (decimal)drv["Upust"], true);
                }
                // Converts the price into the client's unit of measure, rounding half away from
                // zero. For example, pLeft 10.00 with ObcyMianownikJM 1 and ObcyPrzelicznikJM 3
                // gives 10.00 × 1 / 3 = 3.333…, which rounds to 3.33.
                if (_indObceNaFa && cbIndeksKlienta.SelectedItem != null)
                {
                    decimal obcyPrzelicznikJM = (decimal)((DataRowView)cbIndeksKlienta.SelectedItem)["ObcyPrzelicznikJM"];
                    decimal obcyMianownikJM = (decimal)((DataRowView)cbIndeksKlienta.SelectedItem)["ObcyMianownikJM"];
                    // An exception inside the calculation, such as division by zero when
                    // ObcyPrzelicznikJM is 0, is swallowed, and pLeft keeps its unconverted value.
                    try
                    {
                        pLeft = Math.Round(pLeft * obcyMianownikJM / obcyPrzelicznikJM, 2, MidpointRounding.AwayFromZero);
                    }
                    catch
                    {
                    }
                }
                // The comparison is exact decimal equality, so components summing to 3.32 against
                // 3.33 fail.
                if (pLeft != d)
                {
                    if (!noMessage)
                    {
                        MessageBox.Show("Niezgodne składowe indeksu dla pozycji " + (pozycjaKorygowana ? "korygowanej" : string.Empty), "Uwaga");
                    }
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Saves the row in drv. A new position is followed by a fresh blank row in the same form.
        /// An edited position closes the form with OK unless chbDoNotClose is checked.
        /// </summary>
        private void SaveData()
        {
            // Records before saving whether this was an insert, because that decides below between
            // reopening the form and closing it.
            bool isNew = _IDPoz == -1;
            // A failed ValidateChildren shows the fill-in warning. A false result from Validate
            // returns without any message.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    // With the Bylo group visible, the corrected values are checked first and then
                    // the current values, and both must pass. SprawdzSkladowe has already shown
                    // the warning before each return.
                    if (gbBylo.Visible)
                    {
                        if (SprawdzSkladowe(noMessage: false, pozycjaKorygowana: true))
                        {
                            if (!SprawdzSkladowe(noMessage: false, pozycjaKorygowana: false))
                            {
                                return;
                            }
                        }
                        else
                        {
                            return;
                        }
                    }
                    else if (!SprawdzSkladowe(noMessage: false, pozycjaKorygowana: false))
                    {
                        return;
                    }
                    try
                    {
                        // Moves focus away from the control being edited before the row's values
                        // are read and stamped.
                        tbLP.Focus();
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                        // The customer discount update runs before bs.EndEdit and da.Update, so it
                        // has already been called if either of them throws below. The casts
                        // require WK to be a short and Indeks a string.
                        if (zapUpust && (decimal)drv["Upust"] != 0m)
                        {
                            TorsaTec.P88Obrot_HelpersClass.AktualizujUpust((short)drv["WK"], (string)drv["Indeks"], Convert.ToInt32(dokInfo.Rows[0]["IDOdbiorcy"]), (decimal)drv["Upust"]);
                        }
                        // EndEdit must come before Update, or the pending edit would not be part
                        // of the row that da sends.
                        bs.EndEdit();
                        da.Update(dt);
                        // Components are written only after the position row has been sent.
                        if (_wypelniajSkladowe)
                        {
                            AktualizujSkladowe();
                        }
                        if (frmDokSprzSzcz.DokumentToKorekta)
                        {
                            _symbolKlasFokum = (drv["Symbol_KlasPozDokum"] as string ?? string.Empty);
                        }
                        // The parent list is refreshed and positioned on the saved row. It gets -1
                        // when the ID column is still DBNull after the insert.
                        frmDokSprzSzcz.LoadData((drv["ID"] != DBNull.Value) ? Convert.ToInt32(drv["ID"]) : (-1));
                        // ClearBindings has to run before OpenData replaces bs and dt, and
                        // BindData then binds the controls to the new source. Without this order,
                        // controls stay bound to the saved row.
                        if (isNew)
                        {
                            _IDPoz = -1;
                            ClearBindings(this);
                            OpenData();
                            BindData();
                            tbIndeks.Focus();
                        }
                        else if (!chbDoNotClose.Checked)
                        {
                            DialogResult = DialogResult.OK;
                            Close();
                        }
                    }
                    catch (SqlException ex)
                    {
                        CommonInfo.SQLErrorHandlerMsg(ex);
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "UWaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Picks a stock delivery for the index and applies its price and the available quantity to
        /// the row. It needs a non-empty index and a selected WK, and otherwise does nothing. With
        /// exactly one delivery and showAlways false, that delivery is applied without showing the
        /// dialog.
        /// </summary>
        private void WybierzDostawy(bool showAlways)
        {
            if (tbIndeks.TextLength != 0 && cbWK.SelectedItem != null)
            {
                // The current ID_Dostawy, or -1 when empty, is passed in as the dialog's starting
                // delivery.
                using (F_DokMagSzcz_Add_Dostawy fDokMagSzcz_Add_Dostawy = new F_DokMagSzcz_Add_Dostawy(Convert.ToInt16(dokInfo.Rows[0]["Nr_Mag"]), Convert.ToInt16(cbWK.SelectedValue), tbIndeks.Text, (drv["ID_Dostawy"] != DBNull.Value) ? Convert.ToInt32(drv["ID_Dostawy"]) : (-1)))
                {
                    // A missing exchange rate on the document counts as 1, so the price stays in
                    // the currency of the delivery.
                    decimal kurs = (dokInfo.Rows[0]["Kurs"] != DBNull.Value) ? Convert.ToDecimal(dokInfo.Rows[0]["Kurs"]) : 1.0m;
                    if (fDokMagSzcz_Add_Dostawy.CurrTable().Rows.Count == 1 && !showAlways)
                    {
                        // The delivery price is converted by the rate and rounded to two places
                        // with the default rounding, half to even. For example, 10.00 / 4.00 gives
                        // 2.50.
                        drv["Cena"] = Math.Round(fDokMagSzcz_Add_Dostawy.CurrPrice() / kurs, 2);
                        // The quantity is capped at the delivery quantity and keeps its sign. For
                        // example, -15 entered against 10 available becomes -10, and 8 against 10
                        // stays 8.
                        if (Math.Abs(tbIlosc.TextAsDecimal()) > fDokMagSzcz_Add_Dostawy.CurrQuantity())
                        {
                            drv["Ilosc"] = fDokMagSzcz_Add_Dostawy.CurrQuantity() * ((tbIlosc.TextAsDecimal() >= 0.0m) ? 1 : (-1));
                        }
                        bs.ResetCurrentItem();
                    }
                    else
                    {
                        // The dialog opens at the screen position of btnDostawy. The row changes
                        // only when the user confirms with OK.
                        fDokMagSzcz_Add_Dostawy.Location = new Point(btnDostawy.PointToScreen(System.Drawing.Point.Empty).X, btnDostawy.PointToScreen(System.Drawing.Point.Empty).Y);
                        if (fDokMagSzcz_Add_Dostawy.ShowDialog() == DialogResult.OK)
                        {
                            drv["Cena"] = Math.Round(fDokMagSzcz_Add_Dostawy.CurrPrice() / kurs, 2);
                            if (Math.Abs(tbIlosc.TextAsDecimal()) > fDokMagSzcz_Add_Dostawy.CurrQuantity())
                            {
                                drv["Ilosc"] = fDokMagSzcz_Add_Dostawy.CurrQuantity() * ((tbIlosc.TextAsDecimal() >= 0.0m) ? 1 : (-1));
                            }
                            bs.ResetCurrentItem();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the price list of type typCeny for this document's warehouse, payer, date and
        /// currency. It writes the chosen price and discount either to the current fields or to the
        /// Bylo fields, then recalculates the matching values. With no WK selected, -1 is passed.
        /// </summary>
        private void WybierzCeny(short typCeny)
        {
            using (F_DokMagSzcz_Ceny f_DokMagSzcz_Ceny = new F_DokMagSzcz_Ceny(typCeny, Convert.ToInt16(dokInfo.Rows[0]["Nr_Mag"]), Convert.ToInt32(dokInfo.Rows[0]["IDPlatnika"]), Convert.ToDateTime(dokInfo.Rows[0]["DataWystawienia"]), (cbWK.SelectedItem == null) ? ((short)(-1)) : Convert.ToInt16(cbWK.SelectedValue), tbIndeks.Text, Convert.ToString(dokInfo.Rows[0]["IDWaluty"]), domyslnaWaluta, frmDokSprzSzcz.DokumentOdBrutto, 0m))
            {
                // When neither btnCeny nor tbCena has focus, the dialog takes its X from
                // btnCenyBylo and its Y from btnCeny. Otherwise it opens at btnCeny.
                if (!btnCeny.Focused && !tbCena.Focused)
                {
                    f_DokMagSzcz_Ceny.Location = new Point(btnCenyBylo.PointToScreen(System.Drawing.Point.Empty).X, btnCeny.PointToScreen(System.Drawing.Point.Empty).Y);
                }
                else
                {
                    f_DokMagSzcz_Ceny.Location = new Point(btnCeny.PointToScreen(System.Drawing.Point.Empty).X, btnCeny.PointToScreen(System.Drawing.Point.Empty).Y);
                }
                if (f_DokMagSzcz_Ceny.ShowDialog() == DialogResult.OK)
                {
                    // Conversion to the client's unit applies only to price type 0. It multiplies
                    // by the przelicznik and divides by the mianownik, the opposite of
                    // SprawdzSkladowe. For example, 3.33 with przelicznik 3 and mianownik 1 gives
                    // 9.99.
                    decimal obcyPrzelicznikJM = 1.0m;
                    decimal obcyMianownikJM = 1.0m;
                    if (_indObceNaFa && typCeny == 0 && cbIndeksKlienta.SelectedItem != null)
                    {
                        obcyPrzelicznikJM = (decimal)((DataRowView)cbIndeksKlienta.SelectedItem)["ObcyPrzelicznikJM"];
                        obcyMianownikJM = (decimal)((DataRowView)cbIndeksKlienta.SelectedItem)["ObcyMianownikJM"];
                    }
                    // Only a focused btnCeny writes Cena and Upust. With any other focus, the
                    // price and discount go to CenaBylo and UpustBylo.
                    if (btnCeny.Focused)
                    {
                        drv["Cena"] = Math.Round(f_DokMagSzcz_Ceny.CurrPrice() * obcyPrzelicznikJM / obcyMianownikJM, 2);
                        drv["Upust"] = f_DokMagSzcz_Ceny.CurrDiscount();
                        bs.ResetCurrentItem();
                        CalculatePrices();
                    }
                    else
                    {
                        drv["CenaBylo"] = Math.Round(f_DokMagSzcz_Ceny.CurrPrice() * obcyPrzelicznikJM / obcyMianownikJM, 2);
                        drv["UpustBylo"] = f_DokMagSzcz_Ceny.CurrDiscount();
                        bs.ResetCurrentItem();
                        CalculatePricesBylo();
                    }
                }
            }
        }

        /// <summary>
        /// Opens the new index form. On OK it copies the created index's WK, Indeks and VAT into
        /// the row, and its unit and name into the labels.
        /// </summary>
        private void AddNewIndeks()
        {
            using (F_Indeks_Add f = new F_Indeks_Add(-1, string.Empty))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    drv["WK"] = f.CurrWK;
                    drv["Indeks"] = f.CurrIndeks;
                    drv["VAT"] = f.CurrVAT;
                    lblJM.Text = f.CurrJM;
                    lblNazwaIndeksu.Text = f.CurrName;
                    lastIndeks = string.Empty;
                    bs.ResetCurrentItem();
                }
            }
        }
    }
}
