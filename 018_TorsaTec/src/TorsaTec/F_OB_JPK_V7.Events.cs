/*
 * Wires up the event handlers of the F_OB_JPK_V7 form. Load reads the JK of the current context's
 * warehouse, fills the document type and VAT lists, proposes the previous calendar month as the
 * period and binds the client filter combos to distinct values from tblKlienci; Shown then fills
 * cbJK. Month, year and cbJK are checked in Validating handlers, and a month or year that passes
 * re-runs UstawWersje for the new period. Warehouses are picked in F_WyborMagazynu, reached from a
 * button or the Search accelerator, and the chosen list is kept in tbMagazyn.Tag. Saving, exiting
 * and removing warehouses work from both buttons and accelerator keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using gnCommonControls;

using lanroVio;
using GUSLib;
using System.Data;
using System.ComponentModel;

namespace TorsaTec
{
    public partial class F_OB_JPK_V7 : Form
    {
        private void F_TransmisjaSprzedazy_Load(object sender, EventArgs e)
        {
            frmSettings = new FormSettingStore(Name);
            // ISNULL turns a missing JK into -1, so the conversion to short gets a number even
            // when the warehouse row has no JK; the warehouse number comes from
            // CommonInfo.CurrentIDContext.
            _JK = Convert.ToInt16(CommonInfo.ReturnSingleValueFromSQL(
                $"SELECT ISNULL(JK,-1) AS JK from tslMagazyn WHERE Nr_Mag={Convert.ToInt16(CommonInfo.CurrentIDContext)}"));
            OtworzTypyDok();
            OtworzVAT();

            // January needs its own branch because the previous month lies in the previous year,
            // e.g. in January 2024 this proposes 2023 and month 12, while in May 2024 the else
            // branch gives 2024 and month 4.
            if (DateTime.Now.Date.Month == 1)
            {
                tbRok.Text = (DateTime.Now.Year - 1).ToString();
                tbMies.Text = "12";
            }
            else
            {
                tbRok.Text = DateTime.Now.Year.ToString();
                tbMies.Text = DateTime.Now.AddMonths(-1).Month.ToString();
            }
            // Called here because the period text was set in code, which raises no Validating or
            // Validated event.
            UstawWersje(tbMies.TextAsInt(), tbRok.TextAsInt());

            dtGrupa      = CommonInfo.OpenSQLDataTable("SELECT DISTINCT Grupa FROM tblKlienci", false, null);
            dtKanal      = CommonInfo.OpenSQLDataTable("SELECT DISTINCT Kanal FROM tblKlienci", false, null);
            dtObszar     = CommonInfo.OpenSQLDataTable("SELECT DISTINCT Obszar FROM tblKlienci", false, null);
            dtZrzeszenie = CommonInfo.OpenSQLDataTable("SELECT DISTINCT Zrzeszenie FROM tblKlienci", false, null);
            // Each DisplayMember names the single column selected into its table.
            cbGrupa.DataSource       = dtGrupa;
            cbGrupa.DisplayMember    = "Grupa";
            cbKanal.DataSource       = dtKanal;
            cbKanal.DisplayMember    = "Kanal";
            cbObszar.DataSource      = dtObszar;
            cbObszar.DisplayMember    = "Obszar";
            cbZrzeszenie.DataSource  = dtZrzeszenie;
            cbZrzeszenie.DisplayMember = "Zrzeszenie";
        }

        private void F_TransmisjaSprzedazy_Shown(object sender, EventArgs e)
        {
            OtworzJK();
        }

        private void F_TransmisjaSprzedazy_KeyDown(object sender, KeyEventArgs e)
        {
            // Only keys found in Parametry.accelHash are handled; any other key passes through to
            // the focused control unchanged.
            AcceleratorKey hashkey = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(hashkey))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case (Accelerators.Search):
                        // Search opens the warehouse picker only while tbMagazyn has focus, doing
                        // the same as btnFindMag_Click.
                        if (tbMagazyn.Focused)
                        {
                            using (F_WyborMagazynu dialog = new F_WyborMagazynu(Convert.ToInt16(CommonInfo.CurrentIDContext), false))
                            {
                                dialog.AllowMultiSelect = true;
                                if (dialog.ShowDialog() == DialogResult.OK)
                                {
                                    // Tag holds the selected warehouse numbers as List<short> and
                                    // Text shows them comma-joined, e.g. 1 and 5 become "1,5".
                                    tbMagazyn.Tag = dialog.CurrMagList();
                                    tbMagazyn.Text = string.Join(",", ((List<short>)tbMagazyn.Tag).Select(n => n.ToString()).ToArray());
                                }
                            }
                        }
                        break;
                    case (Accelerators.Exit):
                        DialogResult = DialogResult.Cancel;
                        Close();
                        break;
                    case (Accelerators.Delete):
                        if (tbMagazyn.Focused)
                        {
                            UsunMagazyny();
                        }
                        break;
                    case (Accelerators.Save):
                        SaveIt(false);
                        break;
                    default:
                        break;
                }
                // Marked handled even when the case did nothing, such as Search pressed outside
                // tbMagazyn.
                e.Handled = true;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveIt(false);
        }

        private void btnSaveItDB_Click(object sender, EventArgs e)
        {
            // The two save buttons differ only in the flag passed to SaveIt; the Save accelerator
            // passes false like btnSave.
            SaveIt(true);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnRemoveMag_Click(object sender, EventArgs e)
        {
            UsunMagazyny();
         }

        private void btnFindMag_Click(object sender, EventArgs e)
        {
            using (F_WyborMagazynu dialog = new F_WyborMagazynu((short)CommonInfo.CurrentIDContext, false))
            {
                dialog.AllowMultiSelect = true;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    tbMagazyn.Tag = dialog.CurrMagList();
                    tbMagazyn.Text = string.Join(",", ((List<short>)tbMagazyn.Tag).Select(n => n.ToString()).ToArray());
                }
            }
        }

        private void tbMagazyn_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete or Backspace clears the whole text at once rather than one character.
            if ((e.KeyCode == Keys.Delete) || (e.KeyCode == Keys.Back))
            {
                tbMagazyn.Text = String.Empty;
                e.Handled = true;
            }
        }

        private void tbMies_Validating(object sender, CancelEventArgs e)
        {
            int mies = tbMies.TextAsInt();
            // Cancelling keeps focus in the box until the month is within 1 to 12; the error stays
            // shown until Validated clears it.
            e.Cancel = ((mies < 1) || (mies > 12));
            if (e.Cancel)
                errorProv.SetError(tbMies, "Miesiąc spoza zakresu 1-12");
        }

        private void tbMies_Validated(object sender, EventArgs e)
        {
            // Runs only after the month passed Validating, so UstawWersje gets a month in range.
            UstawWersje(tbMies.TextAsInt(), tbRok.TextAsInt());
            errorProv.SetError(tbMies, String.Empty);
        }

        private void tbRok_Validating(object sender, CancelEventArgs e)
        {
            int rok = tbRok.TextAsInt();
            // Accepted years run from 2020 to 2100 inclusive.
            e.Cancel = ((rok < 2020) || (rok > 2100));
            if (e.Cancel)
                errorProv.SetError(tbRok, "Rok spoza zakresu dopuszczalnych dat");
        }

        private void tbRok_Validated(object sender, EventArgs e)
        {
            UstawWersje(tbMies.TextAsInt(), tbRok.TextAsInt());
            errorProv.SetError(tbRok, String.Empty);
        }

        private void cbJK_Validating(object sender, CancelEventArgs e)
        {
            // cbJK is filled by OtworzJK on Shown; with nothing selected, focus cannot leave the
            // combo.
            e.Cancel = (cbJK.SelectedItem == null);
            if (e.Cancel)
                errorProv.SetError(cbJK, "Brak jednostki księgowej, załóż w danych magazynu");
        }

        private void cbJK_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbJK, string.Empty);
        }

        private void gbOgraniczenieKlientow_Enter(object sender, EventArgs e)
        {
        }

        private void rb7M_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cbWersjaJPK_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Focused check limits the period adjustment to changes made while the combo has
            // focus, not selections set from code elsewhere.
            if (cbWersjaJPK.Focused)
            {
                // Version 1 keeps the period at or before 2021, e.g. year 2023 becomes 2021 with
                // month 12; any other version lifts a year before 2022 to January 2022, e.g. 2021
                // becomes 2022 with month 1.
                if (Convert.ToByte(cbWersjaJPK.SelectedValue) == 1)
                {
                    if (tbRok.TextAsInt() > 2021)
                    {
                        tbRok.Text = "2021";
                        tbMies.Text = "12";
                        return;
                    }
                }
                else
                {
                    if (tbRok.TextAsInt() < 2022)
                    {
                        tbRok.Text = "2022";
                        tbMies.Text = "1";
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the designer's components container, when present, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
