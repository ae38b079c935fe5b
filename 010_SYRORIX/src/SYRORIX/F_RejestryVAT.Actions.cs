/*
 * Backs the actions of the VAT register window: it finds and highlights a given invoice, adds,
 * edits and deletes register entries through a dialog, filters, refreshes and searches the grid,
 * opens print previews and renders an invoice from stored XML. All of it works on state shared
 * across the partial class: the unit _JK, the register _NRej and its type _TypR, the period
 * _OkrSpr, the year _RokObr, the scope mode _wOkr, the lock flag Blokada and the binding source bs
 * behind dgMain. Slowniki fills the unit, period and register combo boxes, and Blokady sets
 * Blokada, which AddEdit and DeleteIt check before changing data. Edits end in LoadData or
 * SaveData with a UID, so the grid reloads and lands on a known row. SqlText escapes every string
 * that is pasted into SQL text here.
 */
#region using bloc

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FRPrintingForm;
using gnCommonControls;
using lanroVio;

#endregion

namespace SYRORIX
{
    public partial class F_RejestryVAT : Form
    {
        /// <summary>
        ///     podświetla wybraną fakturę
        /// </summary>
        /// <param name="wJK"></param>
        /// <param name="wFaktura"></param>
        /// <param name="wIDKontrahenta"></param>
        public void Ustaw(short wJK, string wFaktura, int wIDKontrahenta)
        {
            // The unit combo is changed only when the requested unit differs from _JK. The query
            // below filters on wJK itself, so it does not rely on _JK having been updated by that
            // change.
            if (_JK != wJK)
            {
                // zmieniam jednostkę
                cbJedn.SelectedValue = wJK;
            }

            // Both an invoice number and a contractor ID of zero or more are needed. wFaktura must
            // not be null, because its Length is read. Any other input clears the register
            // selection.
            if (wFaktura.Length > 0 && wIDKontrahenta > -1)
            {
                // The invoice number is escaped with SqlText, and the two IDs are numeric. TOP 1
                // with ORDER BY Aktualizacja DESC picks the most recently updated row when the
                // same invoice of the same contractor is stored more than once in the unit.
                DataTable dt = CommonInfo.OpenSQLDataTable(string.Format(
                    "SELECT TOP 1 UID, NRej,VatOkrSpr FROM fktRejestr WHERE (JK={0}) AND (IDKontrahenta={1}) AND (Faktura='{2}') ORDER BY Aktualizacja DESC",
                    wJK,
                    wIDKontrahenta, SqlText(wFaktura)));

                // The register combo is switched only when the invoice lies in a register other
                // than _NRej. This avoids a needless reselection.
                if (dt.Rows.Count > 0)
                {
                    // jest taka faktura
                    if (_NRej != (int)dt.Rows[0]["NRej"])
                    {
                        // Wyszukałem dokument w innym rejestrze.
                        cbWykazRej.SelectedValue = (int)dt.Rows[0]["NRej"];
                    }

                    // wyszukujemy okres sprawozdawczy do którego przypisana jest faktura i ustawiamy checkboxa
                    if (dt.Rows[0]["VatOkrSpr"] == DBNull.Value)
                    {
                        // rejestr otwarty
                        xW.Checked = false;
                        // A null VatOkrSpr means the entry belongs to no reporting period. The
                        // open-register option xP is therefore the one left checked.
                        xO.Checked = false;
                        xP.Checked = true;
                    }
                    else
                    {
                        // okres rozliczeniowy
                        xW.Checked = false;
                        // A stored period selects the period option xO, and the period combo is
                        // set to that symbol. The symbol must exist in dtOkres for the selection
                        // to take effect.
                        xP.Checked = false;
                        xO.Checked = true;
                        // ustawiam odpowiedni okres sprawozdawczy
                        cbOkres.SelectedValue = (string)dt.Rows[0]["VatOkrSpr"];
                    }

                    // Nalicz runs after the register and scope are chosen and before bs.Find, so
                    // the lookup below searches the rows Nalicz leaves in bs.
                    Nalicz(true);

                    // ustawiam odpowiednią pozycję w rejestrze
                    int position = bs.Find("UID", (Guid)dt.Rows[0]["UID"]);

                    // Find returns -1 when the UID is not among the current rows, for example when
                    // a filter hides it. In that case the grid position is left as it is.
                    if (position >= 0)
                    {
                        bs.Position = position;
                    }
                }
                else
                {
                    // nie ma takiej faktury
                    cbWykazRej.SelectedItem = null;
                    // When the invoice is unknown, no register is selected, and Nalicz still runs
                    // for the cleared selection.
                    Nalicz(true);
                }
            }
            else
            {
                // nie ma takiej faktury
                cbWykazRej.SelectedItem = null;
                // This is the same outcome as an unknown invoice, reached through invalid input
                // instead of an empty query result.
                Nalicz(true);
            }
        }

        #region ToolBar i Menu

        #region Add Edit

        /// <summary>
        ///     dodaj/edytuj pozycje
        /// </summary>
        /// <param name="addNew"></param>
        private void AddEdit(bool addNew)
        {
            // A true result from the rights check with code "D" ends the method before any dialog
            // opens. DeleteIt uses the same check.
            if (CommonInfo.LoginHasAppsRights("D", true)) return;
            // An entry always belongs to a register, so the user must pick one in cbWykazRej
            // first.
            if (cbWykazRej.SelectedItem == null)
            {
                MessageBox.Show("Wskaż rejestr do którego chcesz dodać");
                return;
            }

            #region Restrykcje

            // Blokada comes from Blokady. While the period or year is locked, the method silently
            // does nothing.
            if (!Blokada)
            {
                // An empty _UID tells the F_RejestrVAT dialog to create a new entry. Editing
                // replaces it with the row's UID below.
                _UID = Guid.Empty;

                // currID is the row to return to after the dialog closes. delID carries the row's
                // UIDd value into the dialog when that column is not null.
                Guid currID = Guid.Empty, delID = Guid.Empty;
                DataRowView curr = bs.Current as DataRowView;

                // Editing needs a current row. With an empty grid the method returns without
                // opening anything.
                if (!addNew)
                {
                    if (curr == null) return;
                    // wczytujemy wszystkie potrzebne informacje o pozycji
                    _UID = (Guid)curr["UID"];
                    // ID pozycji do usunięcia
                    if (curr["UIDd"] != DBNull.Value)
                        delID = (Guid)curr["UIDd"];
                }

                // The current row is remembered for both add and edit, so a cancelled add can
                // return to it.
                if (curr != null) currID = (Guid)curr["UID"];

                // SelectedValue is the NRej column, because Slowniki sets it as ValueMember. It is
                // non-null here thanks to the check above.
                int nRej = (int)cbWykazRej.SelectedValue;

                // The dialog gets the entry, the UIDd value, the register, the unit, the year and
                // the period. The using block disposes it after LoadData has run.
                using (F_RejestrVAT fForm = new F_RejestrVAT(_UID, delID, nRej, -1, _JK, _RokObr, _OkrSpr))
                {
                    // The new entry's CurrUID is taken only for an add confirmed with OK. An edit
                    // keeps the UID it already had.
                    if (fForm.ShowDialog() == DialogResult.OK && _UID == Guid.Empty)
                    {
                        _UID = fForm.CurrUID;
                    }

                    // After a cancelled add the grid returns to the previously current row. For
                    // example, with row X current and Cancel pressed, _UID becomes X. With an
                    // empty grid it stays Guid.Empty.
                    if (_UID == Guid.Empty && currID != Guid.Empty)
                        _UID = currID;

                    // The data reloads whatever the dialog result was, and the grid is positioned
                    // on _UID.
                    LoadData(_UID, true);
                }
            }

            #endregion
        }

        #endregion

        #region Delete

        /// <summary>
        ///     Usuwa rekord o wskazanym UID, jeżeli nie podana - usuwa zaznaczony rekord.
        /// </summary>
        private void DeleteIt()
        {
            // This is the same rights gate as in AddEdit: a true result stops the deletion.
            if (CommonInfo.LoginHasAppsRights("D", true)) return;

            #region Restrykcje

            // Locked periods or years block deletion silently, just like AddEdit.
            if (!Blokada)
            {
                if (bs.Current != null)
                {
                    // Only rows with no DataZatw value may be deleted. A row that has one only
                    // produces a message naming its NrPaczki.
                    if (((DataRowView)bs.Current)["DataZatw"] == DBNull.Value)
                    {
                        if (sellaVex.MsgBox.YesNo("Czy na pewno chcesz usunąć pozycje rejestru  ?", "Uwaga!!!"))
                        {
                            Guid currID = Guid.Empty;

                            // The row above the deleted one becomes the target position. For
                            // example, deleting at Position 3 targets the UID at index 2. Deleting
                            // the first row, or the only row, leaves currID empty.
                            if (bs.Count > 1 && bs.Position > 0)
                            {
                                currID = (Guid)((DataRowView)bs[bs.Position - 1])["UID"];
                            }

                            #region Kasuj z listy

                            // RemoveCurrent removes the row only from the bound list. The database
                            // is updated by the SaveData call that follows.
                            bs.RemoveCurrent();

                            #endregion

                            #region Dopradź do bazy

                            // SaveData gets currID so the grid can land on the row that preceded
                            // the deleted one.
                            SaveData(currID);

                            #endregion
                        }
                    }
                    else
                    {
                        // This branch runs for rows that have a DataZatw value. It names the
                        // package so the user knows which one blocks the deletion.
                        MessageBox.Show(
                            "Paczka nr " + Convert.ToString(((DataRowView)bs.Current)["NrPaczki"]) +
                            " jest zatwierdzona?",
                            "Uwaga!!!", MessageBoxButtons.OK, MessageBoxIcon.Question);
                    }
                }
            }

            #endregion
        }

        #endregion

        #region Filtr

        /// <summary>
        ///     Dodawanie filtra
        /// </summary>
        private void FilterIt()
        {
            FilterDefinitionBuilder defFiltrow = FilterDefinition.Builder();
            string defFiltrowIniPath = string.Empty;

            defFiltrow = FilterDefinition.Builder()
                .AddString("OznKSeFSymbol", "Ozn. KSEF")
                .AddString("NrKSeF", "Nr KSEF")
                .AddString("Faktura", "Faktura")
                .AddNumber("IDKontrahenta", "ID Kontrahenta")
                .AddString("Kontrahent", "Kontrahent")
                .AddString("NIP", "NIP")
                .AddDate("DataWystawienia", "Data wystawienia")
                .AddDate("DataDostawy", "Data dostawy/usługi")
                .AddNumber("Kwota", "Kwota")
                .AddNumber("KwotaW", "Kwota waluty")
                .AddString("IDWaluty", "Waluta")
                .AddDate("TerminZaplaty", "Termin zapłaty")
                .AddString("SposobZaplaty", "Sposób zapłaty")
                .AddNumber("KosztyM", "Koszty manipulacyjne")
                .AddNumber("Clo", "Cło")
                .AddNumber("PodatekI", "Podatek importowy")
                .AddNumber("Akcyza", "Akcyza")
                .AddBoolean("MP", "Metoda kasowa")
                .AddString("Typ", "Typ")
                .AddString("FakturaK", "Faktura kor.")
                .AddString("DataOdK", "Okres korygowany od ")
                .AddDate("DataDoK", "Okres korygowany do")
                .AddDate("DataWystawieniaK", "Data wystawienia fakt.kor.")
                .AddDate("DataSprzedazyK", "Data dostawy fakt.kor.")
                .AddDate("W2", "W/W 2")
                .AddBoolean("TypZw", "Typ zw")
                .AddString("OpisZw", "Opis zw")
                .AddNumber("NRej", "Numer rejestru")
                .AddString("Pow", "Rejestr pow.")
                .AddNumber("VatOkrSpr", "Vat okr.spr")
                .AddNumber("NrPaczki", "Nr paczki")
                .AddString("NrDowodu", "Nr dowodu")
                .AddString("NazwaUz", "Użytkownik");

            // The filter fields depend on the register type. Each branch lists its own columns and
            // labels, and the default branch covers every type not named in a case.
            switch (_TypR)
            {
                // Types 0 and 5 keep the KSeF fields, label DataDostawy as "Data wpływu" and leave
                // out the cost columns KosztyM, Clo, PodatekI and Akcyza.
                case 0:  // Rejestr VAT - Zakup
                case 5:
                    defFiltrow = FilterDefinition.Builder()
                        .AddString("OznKSeFSymbol", "Ozn. KSEF")
                        .AddString("NrKSeF", "Nr KSEF")
                        .AddString("Faktura", "Faktura")
                        .AddNumber("IDKontrahenta", "ID Kontrahenta")
                        .AddString("Kontrahent", "Kontrahent")
                        .AddString("NIP", "NIP")
                        .AddDate("DataWystawienia", "Data wystawienia")
                        .AddDate("DataDostawy", "Data wpływu")
                        .AddNumber("Kwota", "Kwota")
                        .AddNumber("KwotaW", "Kwota waluty")
                        .AddString("IDWaluty", "Waluta")
                        .AddDate("TerminZaplaty", "Termin zapłaty")
                        .AddString("SposobZaplaty", "Sposób zapłaty")
                        .AddBoolean("MP", "Metoda kasowa")
                        .AddString("Typ", "Typ")
                        .AddString("FakturaK", "Faktura kor.")
                        .AddString("DataOdK", "Okres korygowany od ")
                        .AddDate("DataDoK", "Okres korygowany do")
                        .AddDate("DataWystawieniaK", "Data wystawienia fakt.kor.")
                        .AddDate("DataSprzedazyK", "Data dostawy fakt.kor.")
                        .AddDate("W2", "W/W 2")
                        .AddBoolean("TypZw", "Typ zw")
                        .AddString("OpisZw", "Opis zw")
                        .AddNumber("NRej", "Numer rejestru")
                        .AddString("Pow", "Rejestr pow.")
                        .AddNumber("VatOkrSpr", "Vat okr.spr")
                        .AddNumber("NrPaczki", "Nr paczki")
                        .AddString("NrDowodu", "Nr dowodu")
                        .AddString("NazwaUz", "Użytkownik");
                    break;

                // Type 1 drops the KSeF fields, relabels Faktura and DataWystawienia in customs
                // terms, keeps the four cost columns and adds Aktualizacja.
                case 1:  //Rejestr VAT - Odprawy celne
                    defFiltrow = FilterDefinition.Builder()
                        .AddString("Faktura", "Nr odprawy celnej")
                        .AddNumber("IDKontrahenta", "ID Kontrahenta")
                        .AddString("Kontrahent", "Kontrahent")
                        .AddString("NIP", "NIP")
                        .AddDate("DataWystawienia", "Data odprawy celnej")
                        .AddDate("DataDostawy", "Data wpływu")
                        .AddNumber("Kwota", "Kwota")
                        .AddNumber("KwotaW", "Kwota waluty")
                        .AddString("IDWaluty", "Waluta")
                        .AddDate("TerminZaplaty", "Termin zapłaty")
                        .AddString("SposobZaplaty", "Sposób zapłaty")
                        .AddNumber("KosztyM", "Koszty manipulacyjne")
                        .AddNumber("Clo", "Cło")
                        .AddNumber("PodatekI", "Podatek importowy")
                        .AddNumber("Akcyza", "Akcyza")
                        .AddBoolean("MP", "Metoda kasowa")
                        .AddString("Typ", "Typ")
                        .AddString("FakturaK", "Faktura kor.")
                        .AddString("DataOdK", "Okres korygowany od ")
                        .AddDate("DataDoK", "Okres korygowany do")
                        .AddDate("DataWystawieniaK", "Data wystawienia fakt.kor.")
                        .AddDate("DataSprzedazyK", "Data dostawy fakt.kor.")
                        .AddDate("W2", "W/W 2")
                        .AddBoolean("TypZw", "Typ zw")
                        .AddString("OpisZw", "Opis zw")
                        .AddNumber("NRej", "Numer rejestru")
                        .AddString("Pow", "Rejestr pow.")
                        .AddNumber("VatOkrSpr", "Vat okr.spr")
                        .AddNumber("NrPaczki", "Nr paczki")
                        .AddString("NrDowodu", "Nr dowodu")
                        .AddDate("Aktualizacja", "Aktualizacja")
                        .AddString("NazwaUz", "Użytkownik");
                    break;

                // Type 4 reuses the KosztyM, Clo, PodatekI and Akcyza columns under different cost
                // labels. The column names stay the same; only the text the user sees changes.
                case 4:  // Rejestr VAT - Rozliczenia celne
                    defFiltrow = FilterDefinition.Builder()
                        .AddString("Faktura", "Faktura")
                        .AddNumber("IDKontrahenta", "ID Kontrahenta")
                        .AddString("Kontrahent", "Kontrahent")
                        .AddString("NIP", "NIP")
                        .AddDate("DataWystawienia", "Data wystawienia")
                        .AddDate("DataDostawy", "Data wpływu")
                        .AddNumber("Kwota", "Kwota")
                        .AddNumber("KwotaW", "Kwota waluty")
                        .AddString("IDWaluty", "Waluta")
                        .AddDate("TerminZaplaty", "Termin zapłaty")
                        .AddString("SposobZaplaty", "Sposób zapłaty")
                        .AddNumber("KosztyM", "Koszty ubezpieczenia")
                        .AddNumber("Clo", "Koszty transportu")
                        .AddNumber("PodatekI", "Koszty opakowania")
                        .AddNumber("Akcyza", "Pozostałe koszty")
                        .AddBoolean("MP", "Metoda kasowa")
                        .AddString("Typ", "Typ")
                        .AddString("FakturaK", "Faktura kor.")
                        .AddString("DataOdK", "Okres korygowany od ")
                        .AddDate("DataDoK", "Okres korygowany do")
                        .AddDate("DataWystawieniaK", "Data wystawienia fakt.kor.")
                        .AddDate("DataSprzedazyK", "Data dostawy fakt.kor.")
                        .AddDate("W2", "W/W 2")
                        .AddBoolean("TypZw", "Typ zw")
                        .AddString("OpisZw", "Opis zw")
                        .AddNumber("NRej", "Numer rejestru")
                        .AddString("Pow", "Rejestr pow.")
                        .AddNumber("VatOkrSpr", "Vat okr.spr")
                        .AddNumber("NrPaczki", "Nr paczki")
                        .AddString("NrDowodu", "Nr dowodu")
                        .AddDate("Aktualizacja", "Aktualizacja")
                        .AddString("NazwaUz", "Użytkownik");
                    break;
                // Types 6 and 7 share one list that has no KSeF and no cost fields but does
                // include Aktualizacja.
                case 6: // Rejestr VAT - Faktura 
                case 7: // Rejestr VAT - Faktura ZAL
                    defFiltrow = FilterDefinition.Builder()
                        .AddString("Faktura", "Faktura")
                        .AddNumber("IDKontrahenta", "ID Kontrahenta")
                        .AddString("Kontrahent", "Kontrahent")
                        .AddString("NIP", "NIP")
                        .AddDate("DataWystawienia", "Data wystawienia")
                        .AddDate("DataDostawy", "Data wpływu")
                        .AddNumber("Kwota", "Kwota")
                        .AddNumber("KwotaW", "Kwota waluty")
                        .AddString("IDWaluty", "Waluta")
                        .AddDate("TerminZaplaty", "Termin zapłaty")
                        .AddString("SposobZaplaty", "Sposób zapłaty")
                        .AddBoolean("MP", "Metoda kasowa")
                        .AddString("Typ", "Typ")
                        .AddString("FakturaK", "Faktura kor.")
                        .AddString("DataOdK", "Okres korygowany od ")
                        .AddDate("DataDoK", "Okres korygowany do")
                        .AddDate("DataWystawieniaK", "Data wystawienia fakt.kor.")
                        .AddDate("DataSprzedazyK", "Data dostawy fakt.kor.")
                        .AddDate("W2", "W/W 2")
                        .AddBoolean("TypZw", "Typ zw")
                        .AddString("OpisZw", "Opis zw")
                        .AddNumber("NRej", "Numer rejestru")
                        .AddString("Pow", "Rejestr pow.")
                        .AddNumber("VatOkrSpr", "Vat okr.spr")
                        .AddNumber("NrPaczki", "Nr paczki")
                        .AddString("NrDowodu", "Nr dowodu")
                        .AddDate("Aktualizacja", "Aktualizacja")
                        .AddString("NazwaUz", "Użytkownik");
                    break;
                // Every other type keeps the KSeF fields and the "Data dostawy/usługi" label, and
                // has no cost fields.
                default:  // Rejestr VAT - Sprzedaż ale nie eksport
                    defFiltrow = FilterDefinition.Builder()
                        .AddString("OznKSeFSymbol", "Ozn. KSEF")
                        .AddString("NrKSeF", "Nr KSEF")
                        .AddString("Faktura", "Faktura")
                        .AddNumber("IDKontrahenta", "ID Kontrahenta")
                        .AddString("Kontrahent", "Kontrahent")
                        .AddString("NIP", "NIP")
                        .AddDate("DataWystawienia", "Data wystawienia")
                        .AddDate("DataDostawy", "Data dostawy/usługi")
                        .AddNumber("Kwota", "Kwota")
                        .AddNumber("KwotaW", "Kwota waluty")
                        .AddString("IDWaluty", "Waluta")
                        .AddDate("TerminZaplaty", "Termin zapłaty")
                        .AddString("SposobZaplaty", "Sposób zapłaty")
                        .AddBoolean("MP", "Metoda kasowa")
                        .AddString("Typ", "Typ")
                        .AddString("FakturaK", "Faktura kor.")
                        .AddString("DataOdK", "Okres korygowany od ")
                        .AddDate("DataDoK", "Okres korygowany do")
                        .AddDate("DataWystawieniaK", "Data wystawienia fakt.kor.")
                        .AddDate("DataSprzedazyK", "Data dostawy fakt.kor.")
                        .AddDate("W2", "W/W 2")
                        .AddBoolean("TypZw", "Typ zw")
                        .AddString("OpisZw", "Opis zw")
                        .AddNumber("NRej", "Numer rejestru")
                        .AddString("Pow", "Rejestr pow.")
                        .AddNumber("VatOkrSpr", "Vat okr.spr")
                        .AddNumber("NrPaczki", "Nr paczki")
                        .AddString("NrDowodu", "Nr dowodu")
                        .AddString("NazwaUz", "Użytkownik");

                    break;
            }

            // The filter dialog opens on the Faktura field, which every branch above defines.
            defFiltrowIniPath = "Faktura";

            // The dialog is placed 20 pixels right of and below this form's top-left corner.
            F_FilterBuilderForm filterForm = new F_FilterBuilderForm(defFiltrow)
            {
                DefaultField = defFiltrowIniPath,
                Location = new Point(Location.X + 20, Location.Y + 20)
            };
            filterForm.ShowDialog();
            // GetFiter returns the filter expression the user built. An empty string means no user
            // filter.
            filtrUzytkownika = filterForm.GetFiter();
            if (filtrUzytkownika.Length > 0)
            {
                lFiltr.Text = "zastosowany filtr";
            }
            else
            {
                lFiltr.Text = "";
            }

            // The built-in filter and the user filter are joined with AND when both are set;
            // otherwise whichever one is present is used. For example, "NRej=3" and "Kwota>100"
            // give "NRej=3 AND Kwota>100".
            if (filtrWbudowany != string.Empty && filtrUzytkownika == string.Empty)
            {
                bs.Filter = filtrWbudowany;
            }
            else if (filtrWbudowany == string.Empty && filtrUzytkownika != string.Empty)
            {
                bs.Filter = filtrUzytkownika;
            }
            else if (filtrWbudowany != string.Empty && filtrUzytkownika != string.Empty)
            {
                bs.Filter = filtrWbudowany + " AND " + filtrUzytkownika;
            }
            else
            {
                bs.Filter = string.Empty;
            }

            // The button shows any active filter, including a built-in one the user did not
            // choose.
            btnFilter.Checked = !string.IsNullOrEmpty(bs.Filter);
        }

        #endregion

        #region Odświerz

        /// <summary>
        ///     Odświeżam zapytanie SQL
        /// </summary>
        private void RefreshIt()
        {
            // Refreshing keeps the user's place: the current row's UID is captured before
            // reloading. An empty grid reloads with Guid.Empty.
            Guid currID = Guid.Empty;
            if (bs.Current != null) currID = (Guid)((DataRowView)bs.Current)["UID"];
            LoadData(currID, true);
        }

        #endregion

        #region Szukaj

        /// <summary>
        ///     wyszukuję fakturę
        /// </summary>
        private void SearchIt()
        {
            // Searching is delegated to WyszukajFakture.
            WyszukajFakture();
        }

        /// <summary>
        ///     wyszukuje fakturę
        /// </summary>
        private void WyszukajFakture()
        {
            // A _NRej of -1 means no register is chosen, so there is nothing to search.
            if (_NRej == -1) return;
            F_SearchForm fs = new F_SearchForm();
            // omijam powiązania vat, gdzie zostały dos. faktury dostaw
            string sq =
                @"SELECT <DisplayFields> FROM fktRejestr r  LEFT OUTER JOIN tblKlienci k ON r.IDKontrahenta=k.IDOdbiorcy 
                WHERE (r.JK={0}) AND (r.Nrej={1}) {2} AND <SearchFields>";
            // The {2} slot narrows the search to the scope. In mode 0 only entries with an empty
            // or null VatOkrSpr are searched, in mode 1 the whole register, and in any other mode
            // only entries of _OkrSpr. The <DisplayFields> and <SearchFields> markers are left in
            // the text for F_SearchForm.
            switch (_wOkr)
            {
                case 0: // rejestr otwarty
                    sq = String.Format(sq, _JK, _NRej, "  AND (len(IsNull(r.VatOkrSpr,''))=0) ");
                    break;

                case 1: // rok
                    sq = String.Format(sq, _JK, _NRej, String.Empty);
                    break;

                default: // okres rozliczeniowy
                    sq = String.Format(sq, _JK, _NRej, " AND (r.VatOkrSpr='" + SqlText(_OkrSpr) + "')");
                    break;
            }
            fs.SearchQuery = sq;
            fs.KeyField = "r.UID";
            fs.KeyFieldVisble = false;
            // These three arrays are parallel. Index i holds the label, the type code and the
            // column of one search field, so all three must stay four long and in the same order
            // as DefaultValues.
            fs.Fields4Filter = new[] { "Faktura", "ID Kontrahenta", "Nazwa kontrahenta", "Data wystawienia" };
            fs.Fields4FilterType = new[] { "S", "N", "S", "D" };
            fs.FieldsNames = new[] { "Faktura", "IDKontrahenta", "Nazwa_Firmy", "DataWystawienia" };
            fs.DefaultValues = new[] { string.Empty, string.Empty, string.Empty, string.Empty };
            fs.DefaultField = "Faktura";
            fs.ConnectionString = CommonInfo.ConnectionString;
            // KeyValue holds r.UID, which is why it is cast to Guid.
            if ((fs.ShowDialog() == DialogResult.OK) && (fs.KeyValue != null))
            {
                Guid UID_Sprzedazy = (Guid)fs.KeyValue;
                // A found entry that is hidden by bs.Filter or absent from the loaded rows gives
                // -1, and the position stays unchanged.
                int p = bs.Find("UID", UID_Sprzedazy);
                if (p >= 0)
                {
                    bs.Position = p;
                }

                // The grid scrolls so the current cell becomes the first visible one.
                dgMain.FirstDisplayedCell = dgMain.CurrentCell;
            }
        }

        #endregion

        #region Drukuj rejestr

        /// <summary>
        ///     Drukowanie rejestru
        /// </summary>
        private void PrintIt()
        {
            // Only one F_PrintFR may be open: an existing one is closed before a new one is built.
            F_PrintFR printForm = CommonInfo.FindFormOpen<F_PrintFR>();
            if (printForm != null)
                printForm.Close();

            // Types 0, 1, 4, 6 and 7 print the purchase report, and 2, 3, 5 and 8 print the sales
            // report. Type 5 sits with the sales types here, although FilterIt groups it with type
            // 0.
            switch (_TypR)
            {
                case 0:
                case 1:
                case 4:
                case 6:
                case 7:
                    printForm = new F_PrintFR(F_PrintFR.zest.fk_RejSZ);
                    printForm.Text = "Rejestry VAT (JK=" + _JK + ") -  Rejestr zakupu";
                    printForm.ReportFriendlyName = "RejSZ";
                    break;
                case 2:
                case 3:
                case 5:
                case 8:
                    printForm = new F_PrintFR(F_PrintFR.zest.fk_RejSS);
                    printForm.Text = "Rejestry VAT (JK=" + _JK + ") -  Rejestr sprzedaży";
                    printForm.ReportFriendlyName = "RejSS";
                    break;
            }

            // The report is limited to the current register, unit and year. The scope comes from
            // the option boxes below.
            printForm.CurrID = _NRej;
            printForm.CurrJK = _JK;
            printForm.CurrRokObr = _RokObr;
            // The scope maps as follows: xP sends an empty period with CurrBoolValue true, xW
            // sends the literal "ROK OBROTOWY", and otherwise the selected period _OkrSpr is sent.
            // The other print methods repeat this mapping.
            if (xP.Checked)
            {
                printForm.CurrOkrSpr = string.Empty;
                printForm.CurrBoolValue = true;
            }
            else if (xW.Checked)
            {
                printForm.CurrOkrSpr = "ROK OBROTOWY";
            }
            else
            {
                printForm.CurrOkrSpr = _OkrSpr;
            }
            // The preview opens as a modeless MDI child of the same parent window.
            printForm.MdiParent = MdiParent;
            printForm.Show();
        }

        #endregion

        #region SpisInnych

        #region Rejestr zbiorczy sprzedaży

        /// <summary>
        ///     Drukowanie zebranego rejestru sprzedaży
        /// </summary>
        private void PrintItZS()
        {
            // Unlike AddEdit and DeleteIt, this gate uses code "Z" with three arguments and stops
            // when the result is false.
            if (!CommonInfo.LoginHasAppsRights("Z", false, true)) return;

            F_PrintFR printForm = CommonInfo.FindFormOpen<F_PrintFR>();
            if (printForm != null)
                printForm.Close();

            // CurrID is not assigned here, so no register number is passed to the summary sales
            // report.
            printForm = new F_PrintFR(F_PrintFR.zest.fk_RejZS);
            printForm.Text = "Rejestry VAT (JK = " + _JK + ") - Zbiorczy rejestr sprzedaży";
            printForm.ReportFriendlyName = "RejZS";
            printForm.CurrJK = _JK;
            printForm.CurrRokObr = _RokObr;
            if (xP.Checked)
            {
                printForm.CurrOkrSpr = string.Empty;
                printForm.CurrBoolValue = true;
            }
            else if (xW.Checked)
            {
                printForm.CurrOkrSpr = "ROK OBROTOWY";
            }
            else
            {
                printForm.CurrOkrSpr = _OkrSpr;
            }
            printForm.MdiParent = MdiParent;
            printForm.Show();
        }

        #endregion

        #region Rejestr zbiorczy zakupu

        /// <summary>
        ///     Drukowanie zebranego rejestru zakupu.
        /// </summary>
        private void PrintItZZ()
        {
            // This is the same "Z" rights gate as the summary sales report.
            if (!CommonInfo.LoginHasAppsRights("Z", false, true)) return;

            F_PrintFR printForm = CommonInfo.FindFormOpen<F_PrintFR>();
            if (printForm != null)
                printForm.Close();

            // CurrID is not assigned here either, so this summary purchase report gets no register
            // number.
            printForm = new F_PrintFR(F_PrintFR.zest.fk_RejZZ);
            printForm.Text = "Rejestry VAT (JK = " + _JK + ") - Zbiorczy rejestr zakupu";
            printForm.ReportFriendlyName = "RejZZ";
            printForm.CurrJK = _JK;
            printForm.CurrRokObr = _RokObr;
            if (xP.Checked)
            {
                printForm.CurrOkrSpr = string.Empty;
                printForm.CurrBoolValue = true;
            }
            else if (xW.Checked)
            {
                printForm.CurrOkrSpr = "ROK OBROTOWY";
            }
            else
            {
                printForm.CurrOkrSpr = _OkrSpr;
            }
            printForm.MdiParent = MdiParent;
            printForm.Show();
        }

        #endregion

        #region Rejestr sprzedaży

        /// <summary>
        ///     Drukowanie rejestru sprzedaży z odznaczonym zasięgiem.
        /// </summary>
        private void PrintItSS()
        {
            F_PrintFR printForm = CommonInfo.FindFormOpen<F_PrintFR>();
            if (printForm != null)
                printForm.Close();
            printForm = new F_PrintFR(F_PrintFR.zest.fk_RejSS);
            printForm.Text = "Rejestry VAT (JK=" + _JK + ") -  Rejestr sprzedaży";
            printForm.ReportFriendlyName = "RejSS";
            // The register number is passed only when the current register is a sales type. For
            // purchase registers CurrID is left unassigned.
            switch (_TypR)
            {
                case 2:
                case 3:
                case 5:
                case 8:
                    printForm.CurrID = _NRej;
                    break;
            }
            printForm.CurrJK = _JK;
            printForm.CurrRokObr = _RokObr;
            if (xP.Checked)
            {
                printForm.CurrOkrSpr = string.Empty;
                printForm.CurrBoolValue = true;
            }
            else if (xW.Checked)
            {
                printForm.CurrOkrSpr = "ROK OBROTOWY";
            }
            else
            {
                printForm.CurrOkrSpr = _OkrSpr;
            }
            printForm.MdiParent = MdiParent;
            printForm.Show();
        }

        #endregion

        #region Rejestr zakupu

        /// <summary>
        ///     Drukowanie rejestru zakupu z odznaczonym zasięgiem..
        /// </summary>
        private void PrintItSZ()
        {
            F_PrintFR printForm = CommonInfo.FindFormOpen<F_PrintFR>();
            if (printForm != null)
                printForm.Close();

            printForm = new F_PrintFR(F_PrintFR.zest.fk_RejSZ);
            printForm.Text = "Rejestry VAT (JK=" + _JK + ") -  Rejestr zakupu";
            printForm.ReportFriendlyName = "RejSZ";
            // The mirror of PrintItSS: the register number goes to the purchase report only when
            // the current register is a purchase type.
            switch (_TypR)
            {
                case 0:
                case 1:
                case 4:
                case 6:
                case 7:
                    printForm.CurrID = _NRej;
                    break;
            }
            printForm.CurrJK = _JK;
            printForm.CurrRokObr = _RokObr;
            if (xP.Checked)
            {
                printForm.CurrOkrSpr = string.Empty;
                printForm.CurrBoolValue = true;
            }
            else if (xW.Checked)
            {
                printForm.CurrOkrSpr = "ROK OBROTOWY";
            }
            else
            {
                printForm.CurrOkrSpr = _OkrSpr;
            }
            printForm.MdiParent = MdiParent;
            printForm.Show();
        }

        #endregion

        #endregion

        #endregion

        #region Procedury

        #region Slowniki

        /// <summary>
        ///     wczytuje słowniki
        /// </summary>
        private void Slowniki()
        {
            // okresy sprawozdawcze
            dtOkres = new DataTable();

            // Periods are ordered by DataDo with the newest first, so the latest period heads the
            // list.
            dtOkres = CommonInfo.OpenSQLDataTable(@"SELECT * FROM fksOkresySpraw Order by DataDo DESC");

            cbOkres.DisplayMember = "Symbol";
            // Symbol serves as both the text and the value, so SelectedValue matches it against
            // _OkrSpr directly.
            cbOkres.ValueMember = "Symbol";
            cbOkres.DisplayMemberColList = new[] { "Symbol" };
            cbOkres.DataSource = dtOkres;
            cbOkres.SelectedValue = _OkrSpr;

            // jednostka
            dtJedn = new DataTable();
            string strSql = @"SELECT ";

            // A User login sees only units for which an access row with Dostep = 1 exists for this
            // login and module. With the LEFT JOIN and ISNULL, a unit with no access row counts as
            // 0 and is hidden. Other login types see every unit.
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                strSql += string.Format(
                    @" MA.JK,MA.Nazwa FROM fksJednKalk MA
                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA
                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                    WHERE UZ.Login= '{0}' AND NazwaMod = '{1}') A 
                    ON A.SubModID = MA.JK
                    WHERE ISNULL(A.Dostep, 0)=1
                    ORDER BY MA.Nazwa,Ma.JK",
                    SqlText(CommonInfo.LoginName),
                    SqlText(CommonInfo.ModuleName));
            }
            else
            {
                // Non-User logins get all units, ordered by name and then by JK.
                strSql += " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";
            }
            dtJedn = CommonInfo.OpenSQLDataTable(strSql);

            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            cbJedn.DisplayMemberColList = new[] { "Nazwa", "JK" };
            cbJedn.DataSource = dtJedn;
            cbJedn.SelectedValue = _JK;

            // wykaz rejestrów
            dtWykazRej = new DataTable();
            // Napis joins the number and the name; for example NRej 12 with Nazwa "Zakup" gives
            // "12 - Zakup". A missing name leaves "12 - ". The group's Typ column comes from
            // fksGrupyRej.
            dtWykazRej = CommonInfo.OpenSQLDataTable(
                @"SELECT Napis=convert(Varchar(5),NRej)+' - '+Isnull(WR.Nazwa,''),WR.*, GR.Typ FROM fksWykazRej WR
LEFT JOIN fksGrupyRej GR ON GR.GRej = WR.GRej ORDER BY WR.NRej");
            cbWykazRej.DisplayMember = "Napis";
            cbWykazRej.ValueMember = "NRej";
            cbWykazRej.DisplayMemberColList = new[] { "Napis", "NRej" };
            cbWykazRej.DataSource = dtWykazRej;
            // No register is selected at start. One is chosen later through Ustaw or by the user.
            cbWykazRej.SelectedItem = null;
        }

        #endregion

        #region Blokady

        /// <summary>
        ///     sprawdza, czy rejestr jest zablokowany
        /// </summary>
        private void Blokady()
        {
            // The period lock is checked first. If it is set, the year is not checked, and the
            // label names the period.
            if (
                (string)
                CommonInfo.ReturnSingleValueFromSQL(string.Format(
                    @"SELECT Tak=CASE WHEN DataBlokady Is Null THEN 'N' ELSE 'T' END  FROM fksOkresySpraw WHERE Symbol='{0}'",
                    SqlText(_OkrSpr))) == "T")
            {
                // sprawdź czy okres sprawozdawczy jest zablokowany
                Blokada = true;
                lBlokada.Text = "Blokada okresu";
                return;
            }
            // The year lock is read from a different table and column, keyed by _RokObr. Only the
            // text "T" counts as locked.
            if (
                (string)
                CommonInfo.ReturnSingleValueFromSQL(string.Format(
                    @"SELECT Tak=CASE WHEN DataBlokadyFK Is Null THEN 'N' ELSE 'T' END FROM tblOkresySpraw WHERE Symbol='{0}'",
                    SqlText(_RokObr))) == "T")
            {
                // sprawdź czy rok obrotowy jest zablokowany
                Blokada = true;
                lBlokada.Text = "Blokada roku";
                return;
            }
            // Both checks came back without a lock, so edits are allowed and the label is cleared.
            Blokada = false;
            lBlokada.Text = "";
        }

        #endregion

        #region SqlText

        /// <summary>
        ///     przygotowuje tekst do wstawienia w zapytanie SQL
        /// </summary>
        private static string SqlText(string value)
        {
            // Apostrophes are doubled so the value can sit inside quoted SQL text; for example,
            // a'b becomes a''b. A null value stays null because of ?.
            return value?.Replace("'", "''");
        }

        #endregion

        #endregion

        #region Drukowanie KSeF

        /// <summary>
        /// Shows a print preview of the current entry's invoice, deserialized from XML stored in
        /// tblDeklaracje, together with its KSeF number, its UPO content and, when the UPO content
        /// is present, a verification link.
        /// </summary>
        private void DrukujWizualizacjeKSeF()
        {
            // Nothing happens without a current row, or when that row has no ID_Deklaracji.
            if (bs.Current == null) return;
            if (((DataRowView)bs.Current)["ID_Deklaracji"] == DBNull.Value)
                return;
            F_PrintFR prForm = CommonInfo.FindFormOpen<F_PrintFR>();
            if (prForm != null)
                prForm.Close();
            // A null KSeF number becomes an empty string, so the invoice object never receives
            // null.
            string nrKSeF = (((DataRowView)bs.Current)["NrKSeF"] as string) ?? string.Empty;

            // The invoice XML and the UPO content come from two queries on the same ID. Either one
            // becomes an empty string when the result is not a string.
            string invoice = (CommonInfo.ReturnSingleValueFromSQL(
                string.Format( @"SELECT Zawartosc FROM tblDeklaracje WHERE ID={0}",
                    Convert.ToInt32(((DataRowView)bs.Current)["ID_Deklaracji"]))) as string) ?? string.Empty;
            string invoiceUpo = (CommonInfo.ReturnSingleValueFromSQL(
                string.Format(@"SELECT ZawartoscUPO FROM tblDeklaracje WHERE ID={0}",
                    Convert.ToInt32(((DataRowView)bs.Current)["ID_Deklaracji"]))) as string) ?? string.Empty;
            

            prForm = new F_PrintFR(F_PrintFR.zest.KSeF);

            bool xk = false;
            try
            {
                // wydruk z XML
                StringReader strRead = new StringReader(invoice);
                // The stored XML is deserialized into Faktura_v3. Malformed or empty XML throws
                // and lands in the catch below.
                XmlSerializer<global::KSEF20.Faktura_v3> strserial = new XmlSerializer<global::KSEF20.Faktura_v3>();
                global::KSEF20.Faktura_v3 faktura = (global::KSEF20.Faktura_v3)strserial.Deserialize(strRead);
                faktura.NrKSeF = nrKSeF;
                // The UPO content is stored as KSeFHash, and the link below is built from it.
                faktura.KSeFHash = invoiceUpo;
                // The verification link is built only when UPO content exists, from the base
                // address, the seller's NIP, the invoice's P_1 value and the hash.
                if (invoiceUpo != string.Empty)
                {
                    faktura.KSeFUrl = TorsaTec.TorsaTecCommonHelperClass.BuildInvoiceVerificationUrl(
                        "https://qr.ksef.mf.gov.pl", faktura.Podmiot1.DaneIdentyfikacyjne.NIP,
                        faktura.Fa.P_1, faktura.KSeFHash);
                }
                // The report is given a one-item list together with its type and the report file
                // name.
                prForm.ObjectType = typeof(List<global::KSEF20.Faktura_v3>);
                prForm.ObjectToPrint = new List<global::KSEF20.Faktura_v3>() {faktura};
                prForm.ReportFileName = "Faktura_v3";
                xk = true;
            }
            catch (Exception ex2)
            {
                // Any failure during deserialization or link building shows its message and ends
                // the method before the preview is shown.
                MessageBox.Show("Błąd: " + ex2.Message);
                return;
            }
            if (xk)
            {
                // The form is shown as an MDI child first, and only then is the report loaded in
                // preview mode.
                prForm.MdiParent = MdiParent;
                prForm.Show();
                prForm.LoadReport(FRPrintingForm.F_PrintFR.TypWydruku.Preview);
            }
            else
            {
                MessageBox.Show("Wersja wydruku z XML nie jest obsługiwana dla tej wersji formularza", "Uwaga");
            }
        }

        #endregion
    }
}
