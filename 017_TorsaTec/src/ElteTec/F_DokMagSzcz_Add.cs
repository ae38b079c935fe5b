using System;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using gnCommonControls;
using GUSLib;
using lanroVio;
using TorsaTec;

namespace ElteTec
{
    public partial class F_DokMagSzcz_Add : Form
        {
        #region Wypelnienie danymi

        /// <summary>
        /// Wypełnienie formatki danymi. Tworzony jest tu bindingsource oraz wypełnienie formatek danymi w zależności od tego,
        /// czy jest to nowa pozycja, czy edycja istniejącej
        /// </summary>        
        private void OpenData()
            {
            // tworzymy potrzebne obiekty
            bs = new BindingSource();
            dt = new DataTable();

            bool result = false;
            // The batch columns are read from the delivery row (DST) only when the warehouse
            // tracks batches and Rodzaj is not 1. In every other case they come from the line
            // itself, and the SELECT below switches its alias on this flag.
            bool prowadzPartie = Convert.ToBoolean(dokInfo.Rows[0]["ProwadzicPartie"]) && !(Convert.ToInt16(dokInfo.Rows[0]["Rodzaj"]) == 1);

            // zapytanie
            try
                {
                // The LEFT JOIN falls back to the line's own ID when ID_Dostawy is NULL, so DST
                // then points at the same row and CenaEwid and Stan are read from the line itself.
                // When _IDPoz is -1 the WHERE matches nothing, and Fill only builds the table
                // schema.
                SqlCommand cmd = new SqlCommand{
                    CommandText = $@"select DS.ID, DS.ID_DokMag, DS.LP, DS.WK, DS.Indeks, DS.ID_Dostawy, DS.Ilosc, DS.IndeksKlienta, DS.IloscKlienta,
	   DS.CenaDok,  DST.CenaEwid, DS.Upust, DS.VAT, DST.Stan, DS.NrZlecenia, DS.Konto, DS.Opis, DS.Aktualizacja, DS.Uzytkownik,
	   {(prowadzPartie ? "DST" : "DS")}.NrPartii AS NrPartii, 
	   {(prowadzPartie ? "DST" : "DS")}.NrZezw AS NrZezw, 
	   {(prowadzPartie ? "DST" : "DS")}.TerminPrzydDoSpoz AS TerminPrzydDoSpoz, 
	   {(prowadzPartie ? "DST" : "DS")}.IDKRajuPochTowaru AS IDKRajuPochTowaru
from tblDokMagSzcz DS
LEFT JOIN tblDokMagSzcz DST ON DST.ID = ISNULL(DS.ID_Dostawy, DS.ID)
WHERE DS.ID={_IDPoz}",
Connection = CommonInfo.Conn};

                da = new SqlDataAdapter(cmd);
                // AddWithKey loads the primary key and column metadata even when no row is
                // returned, so a new line still gets every column that drv[...] writes to below.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                SqlCommand inCmd = new SqlCommand{
                    CommandText = @"EXEC sp_DokMagSzcz_Add
@ID_DokMag, @LP, @WK, @Indeks, @ID_Dostawy, @Ilosc, @IndeksKlienta, @IloscKlienta, @CenaDok, @CenaEwid, @Upust,
@VAT, @Stan, @NrZlecenia, @Konto, @TerminPrzydDoSpoz, @NrZezw, @IDKRajuPochTowaru, @NrPartii, 
@Opis, @Aktualizacja, @Uzytkownik, @ID OUTPUT;",
Connection = CommonInfo.Conn,
                CommandTimeout = CommonInfo.SQLCommandTimeout};

                SqlCommand upCmd = new SqlCommand{
                    CommandText = @"EXEC sp_DokMagSzcz_Update @ID, @ID_DokMag, @LP, @WK, @Indeks, @ID_Dostawy, @Ilosc, @IndeksKlienta, @IloscKlienta, @CenaDok, @CenaEwid, @Upust,
                                                        @VAT, @Stan, @NrZlecenia, @Konto, @TerminPrzydDoSpoz, @NrZezw, @IDKRajuPochTowaru, @NrPartii, 
                                                        @Opis, @Aktualizacja, @Uzytkownik",
Connection = CommonInfo.Conn};

                // parametry dla INSERT
                string paramName = "ID_DokMag";
                inCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Int));
                inCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                inCmd.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Lp";
                inCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.SmallInt));
                inCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                inCmd.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Wk";
                inCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.SmallInt));
                inCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                inCmd.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Indeks";
                inCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                inCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                inCmd.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "ID_Dostawy";
                inCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Int));
                inCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                inCmd.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Ilosc";
                inCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Decimal));
                inCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                inCmd.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "IndeksKlienta";
                inCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                inCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                inCmd.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "IloscKlienta";
                inCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Decimal));
                inCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                inCmd.Parameters["@" + paramName].SourceColumn = paramName;
                
                paramName = "CenaDok";
                inCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Money));
                inCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                inCmd.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "CenaEwid";
                inCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Money));
                inCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                inCmd.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Upust";
                inCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Decimal));
                inCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                inCmd.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "VAT";
                inCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.VarChar));
                inCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                inCmd.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Stan";
                inCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Decimal));
                inCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                inCmd.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "NrZlecenia";
                inCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.VarChar));
                inCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                inCmd.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Konto";
                inCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                inCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                inCmd.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "TerminPrzydDoSpoz";
                inCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.DateTime));
                inCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                inCmd.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "NrZezw";
                inCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.VarChar));
                inCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                inCmd.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "IDKRajuPochTowaru";
                inCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                inCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                inCmd.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "NrPartii";
                inCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.VarChar));
                inCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                inCmd.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Opis";
                inCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                inCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                inCmd.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Aktualizacja";
                inCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.DateTime));
                inCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                inCmd.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Uzytkownik";
                inCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                inCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                inCmd.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "ID";
                inCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Int));
                // ID is the output parameter of the insert procedure; its SourceColumn carries the
                // generated value back to the row.
                inCmd.Parameters["@" + paramName].Direction = ParameterDirection.Output;
                inCmd.Parameters["@" + paramName].SourceColumn = paramName;

                // parametry dla UPDATE
                paramName = "ID";
                upCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Int));
                upCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                upCmd.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "ID_DokMag";
                upCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Int));
                upCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                upCmd.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Lp";
                upCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.SmallInt));
                upCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                upCmd.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Wk";
                upCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.SmallInt));
                upCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                upCmd.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Indeks";
                upCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                upCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                upCmd.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "ID_Dostawy";
                upCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Int));
                upCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                upCmd.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Ilosc";
                upCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Decimal));
                upCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                upCmd.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "IndeksKlienta";
                upCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                upCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                upCmd.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "IloscKlienta";
                upCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Decimal));
                upCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                upCmd.Parameters["@" + paramName].SourceColumn = paramName;
                
                paramName = "CenaDok";
                upCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Money));
                upCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                upCmd.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "CenaEwid";
                upCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Money));
                upCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                upCmd.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Upust";
                upCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Decimal));
                upCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                upCmd.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "VAT";
                upCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.VarChar));
                upCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                upCmd.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Stan";
                upCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Decimal));
                upCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                upCmd.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "NrZlecenia";
                upCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.VarChar));
                upCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                upCmd.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Konto";
                upCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                upCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                upCmd.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "TerminPrzydDoSpoz";
                upCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.DateTime));
                upCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                upCmd.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "NrZezw";
                upCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.VarChar));
                upCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                upCmd.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "IDKRajuPochTowaru";
                upCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                upCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                upCmd.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "NrPartii";
                upCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.VarChar));
                upCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                upCmd.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Opis";
                upCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                upCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                upCmd.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Aktualizacja";
                upCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.DateTime));
                upCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                upCmd.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Uzytkownik";
                upCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                upCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                upCmd.Parameters["@" + paramName].SourceColumn = paramName;

                // przypisanie poleceń do DataAdaptera
                da.InsertCommand = inCmd;
                da.UpdateCommand = upCmd;

                // załadowanie danych
                da.Fill(dt);
                result = true;


                }
            catch (Exception excMsg)
                {
                // On a load failure result stays false, and the binding source is left without
                // data.
                MessageBox.Show(excMsg.Message);
                }

            // dane dostepne, wypełnienie binding source
            if (result)
                {
                bs.DataSource = dt;

                // opcje dla nowego rekordu
                if (_IDPoz == -1)
                    {
                    // dodaj nowy rekord
                    bs.AddNew();

                    // usuwanie wartosci z pozycji zależnych od indeksu
                    cbWK.Enabled = true;
                    tbIndeks.Enabled = true;
                    lblJM.Text = string.Empty;
                    lblNazwaIndeksu.Text = string.Empty;
                    tbBiezacyStan.Text = string.Empty;
                    btnPalety.Enabled = false;

                    drv = bs.Current as DataRowView;

                    // przypisanie wartości domyślenych
                    drv["ID_DokMag"] = _IDDok;
                    // GetNewLP supplies the position number for the new line within document
                    // _IDDok.
                    drv["LP"] = GetNewLP();

                    // The warehouse remembered in the settings is applied only when one is stored;
                    // -1 means there is no remembered warehouse.
                    short wk = Convert.ToInt16(frmSettings.GetSettingValue(this, "WK", "-1"));

                    if (wk != -1) // jest zapamiętany magazyn - więc będzie próba użycia
                        {
                        drv["WK"] = wk;
                        }

                    drv["Upust"] = 0m;
                    drv["CenaEwid"] = 0m;
                    drv["CenaDok"] = 0m;
                    // zapis VaT        
                    if (vatRyczalt != string.Empty || (dnw && stawka0 != string.Empty))
                        {
                        if(dnw)
                            {
                            drv["VAT"] = stawka0;
                            }
                        else
                            {
                            drv["VAT"] = vatRyczalt;
                            }
                        }
                    else
                        {
                        drv["VAT"] = DBNull.Value;
                        }
                    drv["Stan"] = 0m;
                    drv["Ilosc"] = 0m;
                    drv["IloscKlienta"] = 0m;
                    drv["IDKrajuPochTowaru"] = DBNull.Value;
                    // A fresh batch number is generated only in the case the SELECT does not
                    // cover. That is a Rodzaj 1 document with batch tracking whose DefDokFoot
                    // definition mentions NRPARTII.
                    if (Convert.ToBoolean(dokInfo.Rows[0]["ProwadzicPartie"]) && Convert.ToInt16(dokInfo.Rows[0]["Rodzaj"]) == 1 && Convert.ToString(dokInfo.Rows[0]["DefDokFoot"]).ToUpper().Contains("NRPARTII"))
                        {
                        drv["NrPartii"] = GenerateNewPartNo();
                        }
                    // przypisanie nr zlecenia
                    if (nrZlec != string.Empty)
                    {
                        drv["NrZlecenia"] = nrZlec;
                    }
                    // jeżeli nie ma podstawionego numeru to pobierz z istniejących w dokumencie
                    else if (Convert.ToString(dokInfo.Rows[0]["DefDokFoot"]).ToUpper().Contains("NRZLECENIA"))
                    {
                        // The order number is copied from the line with the highest LP in this
                        // document. The result is kept in nrZlec, so later new lines in the same
                        // session reuse it without another query.
                        nrZlec = CommonInfo.ReturnSingleValueFromSQL(
                            /*lang=sql*/
                            $"select TOP 1 NrZlecenia from tblDOkMagSzcz where ID_DokMag={_IDDok} ORDER BY LP DESC") as string ?? string.Empty;
                        if (nrZlec != string.Empty)
                        {
                            drv["NrZlecenia"] = nrZlec;
                        }
                    }
                    drv["Aktualizacja"] = DateTime.Now;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    // The defaults were written to the row directly, so the controls are refreshed
                    // to display them.
                    bs.ResetCurrentItem();
                    // Record navigation and the keep-open checkbox are hidden for a new line.
                    // After each save of a new line the form reopens empty for the next one.
                    btnPrev.Visible = false;
                    btnNext.Visible = false;
                    chbDoNotClose.Visible = false;
                    }
                else
                    {
                    // dane dla edytowania
                    drv = bs.Current as DataRowView;
                    // The edit stays open until bs.EndEdit in SaveData, so the row keeps its
                    // values until then.
                    drv.BeginEdit();
                    // The warehouse and index of an existing line cannot be changed here.
                    cbWK.Enabled = false;
                    tbIndeks.Enabled = false;
                    btnPalety.Enabled = true;

                    // ustaw indeks przed pokazaniem paneli
                    lastIndeks = drv["Indeks"] as string ?? string.Empty;

                    bs.ResetBindings(true);

                    // This fills the unit, name and stock labels for the loaded index, using the
                    // line's stored warehouse.
                    SetIndeksInfo(Convert.ToInt16(drv["WK"]), drv["Indeks"] as string ?? string.Empty);

                    btnPrev.Visible = true;
                    btnNext.Visible = true;
                    chbDoNotClose.Visible = true;
                    }
                }
            }

        #endregion i

        #region Zapisanie danych

        /// <summary>
        /// Zapisanie danych do bazy za pomocą DataAdaptera
        /// </summary>        
        private void SaveData()
            {
            // sprawdz, czy nie mozna zapisac
            if (docIsLocked && CommonInfo.LoginType != TypesOfLogin.Serwis)
                {
                return;
                }

            // przechowuje, czy została wywołana edycja rekordu czy dodanie nowego
            bool nowyRekord = _IDPoz == -1;

            // sprawdz, czy pola sa wypelnione
            if (ValidateChildren(ValidationConstraints.Enabled))
                {
                if (Validate())
                    {

                    try
                        {
                        // zapamiętaj magazyn i indeks, do ewentualnego wywołania modułu cennikowego
                        short mag = (short)drv["WK"];
                        string ind = (string)drv["Indeks"];
                        decimal cena = (decimal)drv["CenaEwid"];
                        // przeniesienie focusa do innego pola, aby z bindingsource przeszedł focus na dodawany wiersz, aby nie zgubic ostatniego edytowanego pola
                        tbLP.Focus();

                        // przypisanie użytkownika
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;

                        // modyfikacja upustu w zależności do jakiej tabeli powinien zostać zapisany
                        if (zapUpust && (decimal)drv["Upust"] != 0)
                            {
                            // The customer discount is written through its own call before the
                            // line is saved, so it stays changed even if da.Update below throws.
                            P88Obrot_HelpersClass.AktualizujUpust(mag, ind, Convert.ToInt32(dokInfo.Rows[0]["IDOdbiorcy"]), (decimal)this.drv["Upust"]);
                            }
                        
                        bs.EndEdit();
                        // zapisz zmiany
                        da.Update(dt);

                        // This flag is the one computed at the end of the previous save. The value
                        // set just below is consumed by the next save, not this one.
                        if (wywolajCennik)
                            {
                            KalkulacjaCenyZbytu(mag, ind, cena);
                            }

                        // włączenie cennika dla nowowprowadzanego indeksu w doch wew przychodowego
                        wywolajCennik = Convert.ToInt16(dokInfo.Rows[0]["FnDok"]) == 1 && Convert.ToBoolean(dokInfo.Rows[0]["ZakladacCennik"]) &&
                            CommonInfo.LoginHasAppsRights("H", false, false) && nowyRekord;


                        // powiadom parenta o zmianie danych
                        frmDokMagSzcz.LoadData(drv["ID"] != DBNull.Value ? Convert.ToInt32(drv["ID"]) : -1);

                        // After a new line is saved, the form is rebuilt as a blank new line
                        // instead of closing.
                        if (nowyRekord)
                            {
                            // przygotowa formatke do dodania nowego pola
                            _IDPoz = -1;

                            // usun dane z bindingsource
                            ClearBindings(this);
                            OpenData();
                            BindData();

                            // ustawienie focusa na indeksie
                            tbIndeks.Focus();
                            }
                        else
                            {
                            // An edited line closes the form unless the keep-open box is ticked.
                            // In that case it stays open so the user can move on with Prev and
                            // Next.
                            if (!chbDoNotClose.Checked)
                                {
                                DialogResult = DialogResult.OK;
                                Close();
                                frmDokMagSzcz.Focus();
                                }
                            }

                        }
                    catch (SqlException excSQL)
                        {
                        CommonInfo.SQLErrorHandlerMsg(excSQL);
                        }

                    }
                }
            else
                {
                // This message is shown only when control validation fails. A failing Validate()
                // call returns without any message.
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "UWaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

        #endregion i

        #region Dostawy

        private void WybierzDostawy(bool showAlways)
            {
            // Deliveries can be looked up only when both an index and a warehouse are chosen.
            if (tbIndeks.TextLength > 0 && cbWK.SelectedItem != null)
                {
                using (F_DokMagSzcz_Add_Dostawy fFrm = new F_DokMagSzcz_Add_Dostawy(Convert.ToInt16(dokInfo.Rows[0]["Nr_Mag"]),
                    Convert.ToInt16(this.cbWK.SelectedValue), tbIndeks.Text,
                    drv["ID_Dostawy"] == DBNull.Value ? -1 : Convert.ToInt32(drv["ID_Dostawy"])))
                    {
                    // A missing exchange rate is treated as 1, so the document price equals the
                    // delivery price. For example, a delivery price of 410.00 with Kurs 4.1 gives
                    // a CenaDok of 100.00.
                    decimal kurs = dokInfo.Rows[0]["Kurs"] == DBNull.Value
                        ? 1.0m
                        : Convert.ToDecimal(dokInfo.Rows[0]["Kurs"]);

                    bool wypelnijCeneDok = true;

                    // jeżeli dokument jest zakupowy a kontrahent nie używa cen zakupu na dokumentach to nie wsadza ceny z dostawy
                    if (Convert.ToInt16(dokInfo.Rows[0]["FnDok"]) == 2 && !Convert.ToBoolean(dokInfo.Rows[0]["WypelnicCenaZak"]))
                        {
                        wypelnijCeneDok = false;
                        }

                    // When exactly one delivery is available and the caller does not force the
                    // list, that delivery is taken without opening the dialog.
                    if (fFrm.CurrTable().Rows.Count == 1 && !showAlways)
                        {
                        this.drv["ID_Dostawy"] = fFrm.CurrIDDostawy();
                        this.drv["CenaEwid"] = fFrm.CurrPrice();
                        if (przenosOpis)
                            {
                            this.drv["Opis"] = fFrm.CurrDescr();
                            }
                        if (wypelnijCeneDok)
                            {
                            this.drv["CenaDok"] = Math.Round(fFrm.CurrPrice()/kurs, 2);
                            }
                        // jeżeli dostawa jest za mała to aktualizuje sie ilosc do tej wybranej dostawy
                        if (Convert.ToInt16(dokInfo.Rows[0]["Rodzaj"]) == 1 && Math.Abs(tbIlosc.TextAsDecimal()) > fFrm.CurrQuantity())
                            {
                            drv["Ilosc"] = fFrm.CurrQuantity() * (tbIlosc.TextAsDecimal() < 0m ? -1 : 1);
                            }
                        // The row was changed directly through drv, so the bound controls are
                        // refreshed to show the new values.
                        this.bs.ResetCurrentItem();
                        return;
                        }

                    // wyswietlenie dostępnych dostaw
                    fFrm.Location = new Point(this.btnDostawy.PointToScreen(Point.Empty).X,
                        this.btnDostawy.PointToScreen(Point.Empty).Y);
                    if (fFrm.ShowDialog() == DialogResult.OK)
                        {
                        drv["ID_Dostawy"] = fFrm.CurrIDDostawy();
                        drv["CenaEwid"] = fFrm.CurrPrice();
                        if (przenosOpis)
                            {
                           drv["Opis"] = fFrm.CurrDescr();
                            }

                        if (wypelnijCeneDok)
                            {
                            this.drv["CenaDok"] = Math.Round(fFrm.CurrPrice() / kurs, 2);
                            }
                        // jeżeli dostawa jest za mała to aktualizuje sie ilosc do  tej wybranej dostawy
                        if (Convert.ToInt16(dokInfo.Rows[0]["Rodzaj"]) == 1 && Math.Abs(tbIlosc.TextAsDecimal()) > fFrm.CurrQuantity())
                            {
                            drv["Ilosc"] = fFrm.CurrQuantity() * (tbIlosc.TextAsDecimal() < 0m ? -1 : 1);
                            }
                        this.bs.ResetCurrentItem();
                        }
                    }
                }
            }

        #endregion i
        }
    }
