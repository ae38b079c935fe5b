/*
 * Sets up the item-entry form by binding its controls to the current record of the binding source
 * `bs` and showing, hiding or locking field groups based on the first row of `dokInfo`. BindData
 * reads the `DefDokFoot` option text, the document function (`FnDok`), the kind (`Rodzaj`) and the
 * batch-tracking flag, then fills the form fields `wywolajCennik`, `zapUpust`, `odBrutto` and
 * `liczycwStu` that other members of the form read. ClearBindings walks a control tree to remove
 * data bindings.
 */
#pragma warning disable CS8600, CS8601, CS8602, CS8603, CS8625, CS8618, CS0219, CS8632, CS8765, CS8604, CS8605, CS8620

using System;
using System.Drawing;
using System.Windows.Forms;
using gnCommonControls;

namespace ElteTec
{
    public partial class F_DokMagSzcz_Add : Form
    {
        private void BindData()
        {
            // DBNull becomes an empty string, so every Contains test below is false and all
            // optional panels are hidden. Upper-casing makes the token checks case-insensitive.
            // Tokens match as substrings anywhere in the text.
            var fndok = dokInfo.Rows[0]["DefDokFoot"] == DBNull.Value ? string.Empty : ((string)dokInfo.Rows[0]["DefDokFoot"]).ToUpper();

            // OnPropertyChanged writes every edit straight into the current row of `bs`, without
            // waiting for the control to lose focus.
            tbLP.DataBindings.Add("Text", bs, "LP", true, DataSourceUpdateMode.OnPropertyChanged);
            tbLP.MaxLength = 4;

            cbWK.DataBindings.Add("SelectedValue", bs, "WK", true, DataSourceUpdateMode.OnPropertyChanged);

            tbIndeks.DataBindings.Add("Text", bs, "Indeks", true, DataSourceUpdateMode.OnPropertyChanged);
            // The text box limit follows the `DataTable` column's own `MaxLength`, so input cannot
            // exceed what the column accepts.
            tbIndeks.MaxLength = dt.Columns["Indeks"].MaxLength;

            // The `N3` format shows three decimals with group separators, e.g. 1234.5 appears as
            // 1,234.500 under an en-US culture.
            tbIlosc.DataBindings.Add("Text", bs, "Ilosc", true, DataSourceUpdateMode.OnPropertyChanged, null, "N3");
            tbIlosc.MaxLength = 15;

            tbCena.DataBindings.Add("Text", bs, "CenaDok", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            tbCena.MaxLength = 12;

            tbCenaEwid.DataBindings.Add("Text", bs, "CenaEwid", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            tbCenaEwid.MaxLength = 12;

            cbVAT.DataBindings.Add("SelectedValue", bs, "VAT", true, DataSourceUpdateMode.OnPropertyChanged);

            // These two are bound without formatting or an update mode, so they only display the
            // stored values.
            tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
            tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

            cbIndeksKlienta.Visible = fndok.Contains("INDEKSKLIENTA");
            lblIndeksKlienta.Visible = cbIndeksKlienta.Visible;
            tbIloscKlienta.Visible = cbIndeksKlienta.Visible;
            lblIloscKlienta.Visible = cbIndeksKlienta.Visible;

            if (cbIndeksKlienta.Visible)
            {
                cbIndeksKlienta.DataBindings.Add("SelectedValue", bs, "IndeksKlienta", true, DataSourceUpdateMode.OnPropertyChanged);
                tbIloscKlienta.DataBindings.Add("Text", bs, "IloscKlienta", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N3");
                tbIloscKlienta.MaxLength = 15;
            }

            panNrPartii.Visible = fndok.Contains("NRPARTII");
            if (panNrPartii.Visible == true)
            {
                tbNrPartii.DataBindings.Add("Text", bs, "NrPartii", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNrPartii.MaxLength = dt.Columns["NrPartii"].MaxLength;

                // Batch data is locked when the document kind tracks batches (`ProwadzicPartie`),
                // `Rodzaj` is not 1 and the quantity is zero or positive. A negative quantity
                // leaves the fields editable. The same test guards the expiry date, permit number
                // and country-of-origin panels below.
                if (Convert.ToBoolean(dokInfo.Rows[0]["ProwadzicPartie"]) && Convert.ToInt16(dokInfo.Rows[0]["Rodzaj"]) != 1 && Convert.ToDecimal(drv["Ilosc"]) >= 0)
                {
                    btnNrPartii.Enabled = false;
                    tbNrPartii.Enabled = false;
                }
            }

            panTerminPrzydDoSpoz.Visible = fndok.Contains("TERMINPRZYDDOSPOZ");
            if (panTerminPrzydDoSpoz.Visible == true)
            {
                dtpTerminPrzydDoSpoz.DataBindings.Add("Value", bs, "TerminPrzydDoSpoz", true, DataSourceUpdateMode.OnPropertyChanged);

                if (Convert.ToBoolean(dokInfo.Rows[0]["ProwadzicPartie"]) && Convert.ToInt16(dokInfo.Rows[0]["Rodzaj"]) != 1 && Convert.ToDecimal(drv["Ilosc"]) >= 0)
                {
                    panTerminPrzydDoSpoz.Enabled = false;
                }
            }

            panNrZezw.Visible = fndok.Contains("NRZEZW");
            if (panNrZezw.Visible == true)
            {
                tbNrZezw.DataBindings.Add("Text", bs, "NrZezw", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNrZezw.MaxLength = dt.Columns["NrZezw"].MaxLength;

                if (Convert.ToBoolean(dokInfo.Rows[0]["ProwadzicPartie"]) && Convert.ToInt16(dokInfo.Rows[0]["Rodzaj"]) != 1 && Convert.ToDecimal(drv["Ilosc"]) >= 0)
                {
                    panNrZezw.Enabled = false;
                }
            }

            // This panel's visibility is not derived from `fndok` here. The binding depends on
            // whatever visibility the panel already has when BindData runs.
            if (panIDKrajuPochTowaru.Visible == true)
            {
                cbIDKrajuPochTowaru.DataBindings.Add("SelectedValue", bs, "IDKrajuPochTowaru", true, DataSourceUpdateMode.OnPropertyChanged);

                if (Convert.ToBoolean(dokInfo.Rows[0]["ProwadzicPartie"]) && Convert.ToInt16(dokInfo.Rows[0]["Rodzaj"]) != 1 && Convert.ToDecimal(drv["Ilosc"]) >= 0)
                {
                    panIDKrajuPochTowaru.Enabled = false;
                }
            }

            panNrZlec.Visible = fndok.Contains("NRZLECENIA");
            if (panNrZlec.Visible == true)
            {
                tbNrZlecenia.DataBindings.Add("Text", bs, "NrZlecenia", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNrZlecenia.MaxLength = dt.Columns["NrZlecenia"].MaxLength;
            }

            panKonto.Visible = fndok.Contains("KONTO");
            if (panKonto.Visible == true)
            {
                tbKonto.DataBindings.Add("Text", bs, "Konto", true, DataSourceUpdateMode.OnPropertyChanged);
                tbKonto.MaxLength = dt.Columns["Konto"].MaxLength;
            }

            panOpis.Visible = fndok.Contains("OPIS");
            if (panOpis.Visible == true)
            {
                tbOpis.DataBindings.Add("Text", bs, "Opis", true, DataSourceUpdateMode.OnPropertyChanged);
                tbOpis.MaxLength = dt.Columns["Opis"].MaxLength;
            }

            // ewidencja cen
            btnCeny.Visible = (Convert.ToInt16(dokInfo.Rows[0]["FnDok"]) == 2 || (Convert.ToInt16(dokInfo.Rows[0]["FnDok"]) == 1 && Convert.ToBoolean(dokInfo.Rows[0]["ZakladacCennik"])));

            // Each branch overrides the `btnCeny.Visible` value computed just above. `FnDok` 2
            // keeps only the "add to price list" menu item. `FnDok` 1 with `ZakladacCennik` hides
            // the customer-price items instead.
            if (Convert.ToInt16(dokInfo.Rows[0]["FnDok"]) == 2)
            {
                btnCeny.Visible = true;

                cmsCeny_DodajDoCennika.Visible = true;
                cmsCeny_Sep1.Visible = false;
                cmsCeny_KalkulacjaCenyZbytu.Visible = false;
                cmsCeny_KalkulacjaCenyZbytuAll.Visible = false;
                cmsCeny_PokazCenniki.Visible = false;
            }
            else if (Convert.ToInt16(dokInfo.Rows[0]["FnDok"]) == 1 && Convert.ToBoolean(dokInfo.Rows[0]["ZakladacCennik"]))
            {
                btnCeny.Visible = true;
                cmsCeny_Sep1.Visible = false;
                cmsCeny_Klienta.Visible = false;
                cmsCeny_BiezaceZCennika.Visible = false;
                cmsCeny_DodajDoCennika.Visible = false;

                // The first two conditions always hold inside this branch. The flag therefore
                // depends only on the login having apps right "H" and `_IDPoz` being -1. Every
                // other branch leaves `wywolajCennik` unchanged.
                wywolajCennik = (
                    Convert.ToInt16(dokInfo.Rows[0]["FnDok"]) == 1 &&
                    Convert.ToBoolean(dokInfo.Rows[0]["ZakladacCennik"]) &&
                    lanroVio.CommonInfo.LoginHasAppsRights("H", false, false) &&
                    _IDPoz == -1);
            }
            else
            {
                btnCeny.Visible = false;
            }

            if (Convert.ToInt16(dokInfo.Rows[0]["FnDok"]) == 2)
            {
                // The system variable defaults to 0, and only the value 1 turns `zapUpust` on. For
                // example, a stored 2 yields false.
                zapUpust = lanroVio.FormSettingStore.GetSysVarsInt(lanroVio.CommonInfo.ModuleName, "SzFa", "ZapUpustKlienta", lanroVio.CommonInfo.ConnectionString, 0) == 1 ? true : false;
            }

            // `Detal` switches the form to gross prices. The labels change to net wording because
            // the derived fields then show values without VAT.
            odBrutto = Convert.ToBoolean(dokInfo.Rows[0]["Detal"]);
            if (odBrutto == true)
            {
                lblInfo.Text += " - ceny brutto";
                panInfo.BackColor = Color.Thistle;

                lblCenaPoUpVAT.Text = "Cena po up. bez VAT";
                lblWartoscZVAT.Text = "W. netto";
            }

            tbUpust.Visible = fndok.Contains("UPUST");
            lblUpust.Visible = tbUpust.Visible;

            // This block must run after the gross-price relabelling, because it overwrites that
            // text when no discount column is shown.
            if (tbUpust.Visible == false)
            {
                if (odBrutto == true)
                {
                    lblCenaPoUpVAT.Text = "Cena bez VAT";
                }
                else
                {
                    lblCenaPoUpVAT.Text = "Cena z VAT";
                }
            }

            // The price-after-discount box and its label appear only together with the discount
            // field.
            tbCenaPoUp.Visible = tbUpust.Visible;
            lblCenaPoUp.Visible = tbCenaPoUp.Visible;

            if (tbUpust.Visible == true)
            {
                tbUpust.DataBindings.Add("Text", bs, "Upust", true, DataSourceUpdateMode.OnPropertyChanged);
                tbUpust.MaxLength = 5;
            }

            // `LiczycwStu` picks the label, showing "Marża" when true and "Narzut" when false.
            liczycwStu = Convert.ToBoolean(dokInfo.Rows[0]["LiczycwStu"]);
            lblMarza.Text = liczycwStu ? "Marża" : "Narzut";

            if (Convert.ToInt16(dokInfo.Rows[0]["Rodzaj"]) == 1)
            {
                lblIndeksKlienta.Visible = false;
                cbIndeksKlienta.Visible = false;
                lblIloscKlienta.Visible = false;
                tbIloscKlienta.Visible = false;
            }

            // The margin panel needs both `FnDok` 2 and the full special right. A partial right
            // hides it.
            panMarza.Visible = (
                Convert.ToInt16(dokInfo.Rows[0]["FnDok"]) == 2 &&
                lanroVio.CommonInfo.LoginHasSpecialRight("Pokaż marżę/narzut", false) == lanroVio.TypesOfRights.Full);
        }

        /// <summary>
        /// This method recurses only into controls that have no bindings of their own. A bound
        /// control has its bindings cleared, but its child controls are not visited. For example,
        /// an unbound panel is searched, while a bound text box is simply cleared.
        /// </summary>
        private static void ClearBindings(Control parent)
        {
            foreach (Control ctl in parent.Controls)
            {
                if (ctl.DataBindings.Count > 0)
                {
                    ctl.DataBindings.Clear();
                }
                else
                {
                    ClearBindings(ctl);
                }
            }
        }
    }
}
