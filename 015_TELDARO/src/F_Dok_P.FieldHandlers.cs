/*
 * Event handlers for a document entry form that keep a bound data row (drv) and its controls in
 * step. Leaving cbRodzaj in insert mode writes the chosen Rodzaj into the row, generates
 * NrKolejny, Numer and NumerDokumentu, and looks up StawkaA from stw_slRodzaj. Most other handlers
 * copy a value from a main control into its companions suffixed 1 and 2, gated by tak1 and tak2.
 * After a handler writes to drv, it calls ReadValue on the control's binding or ResetBindings on
 * bs so the screen shows the new row values.
 */
using System;
using System.Data;
using System.Windows.Forms;
using gnCommonControls;
using FastReport;
using FastReport.Export.Pdf;
using FastReport.Utils;
using lanroVio;


namespace TELDARO
{
    public partial class F_Dok_P : Form
    {
        private void cbRodzaj_Leave(object sender, EventArgs e)
        {
            // Outside insert mode (takIns false) leaving the combo changes neither the row nor the
            // rate box.
            if (!this.takIns)
                return;
            // Typed text goes into the row first, then ReadValue pushes the row value back so the
            // control and the row agree.
            this.drv["Rodzaj"] = this.cbRodzaj.Text;
            this.cbRodzaj.DataBindings[0].ReadValue();
            if (this.cbRodzaj.SelectedItem != null)
            {
                this.drv["NrKolejny"] = this.GenerujNrSTW();
                this.tbNrKolejny.DataBindings[0].ReadValue();
                // Example: Rodzaj "AB" with a generated NrKolejny of 7 gives Numer "AB - 7"; the
                // cast requires the stored value to be an int.
                this.drv["Numer"] = this.cbRodzaj.Text + " - " + ((int)this.drv["NrKolejny"]).ToString();
                this.tbNumer.DataBindings[0].ReadValue();
                // The Typ column of the selected list row picks the kind letter: true passes "W",
                // false passes "S", along with maskaDok, "P", symbolDok and today's date.
                bool flag = Convert.ToBoolean(((DataRowView)this.cbRodzaj.SelectedItem)["Typ"]);
                this.drv["NumerDokumentu"] = TELDAROHepersClass.GenerateNewDokNumber(this.maskaDok, "P", this.symbolDok, !flag ? "S" : "W", DateTime.Now.Date);
                this.tbNrDok.DataBindings[0].ReadValue();
            }
            string text = this.cbRodzaj.Text;
            // Single quotes are doubled so the text stays inside the SQL literal, e.g. O'K becomes
            // O''K; this lookup also runs when nothing is selected in the list.
            DataTable dataTable = CommonInfo.OpenSQLDataTable(string.Format("select StawkaA from stw_slRodzaj  WHERE (Rodzaj='{0}') ", text.Replace("'", "''")), false);
            if (dataTable.Rows.Count == 0)
            {
                // No matching rate row clears Rodzaj in the row, but StawkaA and tbStawka keep
                // their previous values.
                this.drv["Rodzaj"] = "";
            }
            else
            {

                // A NULL rate counts as 0; the format always shows three decimals, so 12.5
                // displays as 12.500 and 0 as 0.000.
                decimal num = dataTable.Rows[0]["StawkaA"] == DBNull.Value ? 0M : (decimal)dataTable.Rows[0]["StawkaA"];
                this.drv["StawkaA"] = num;
                this.tbStawka.Text = num.ToString("##0.000");
            }
        }

        private void tbWartInw_Leave(object sender, EventArgs e)
        {
            // Acts only if the box still reports focus, so Leave events raised while the box is
            // unfocused copy nothing.
            if (!this.tbWartInw.Focused)
                return;
            try
            {
                if (this.tbWartInw.Text.Length == 0)
                    return;
                // The parsed value is discarded; this only validates, and bad text throws, shows
                // the message and skips all copying.
                Convert.ToDecimal(this.tbWartInw.Text);
                // Companions are filled only when empty, so a value already typed there is never
                // overwritten; tak1 and tak2 are checked independently, so both can be filled.
                if (this.tak1 && this.tbWartInw1.Text.Length == 0)
                    this.tbWartInw1.Text = this.tbWartInw.Text;
                // Returns unless tak2 is set and the second companion is still empty.
                if (!this.tak2 || this.tbWartInw2.Text.Length != 0)
                    return;
                this.tbWartInw2.Text = this.tbWartInw.Text;
            }
            catch (Exception ex_)
            {
                MessageBox.Show(ex_.Message);
            }
        }

        private void F_Dok_P_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Exit();
        }

        /// <summary>
        /// Same copy rule as tbWartInw_Leave but with no numeric check, so any text is copied.
        /// </summary>
        private void tbWartUm_Leave(object sender, EventArgs e)
        {
            if (!this.tbWartUm.Focused)
                return;
            try
            {
                if (this.tbWartUm.Text.Length == 0)
                    return;
                if (this.tak1 && this.tbWartUm1.Text.Length == 0)
                    this.tbWartUm1.Text = this.tbWartUm.Text;
                if (!this.tak2 || this.tbWartUm2.Text.Length != 0)
                    return;
                this.tbWartUm2.Text = this.tbWartUm.Text;
            }
            catch (Exception ex_)
            {
                MessageBox.Show(ex_.Message);
            }
        }

        private void tbUmDegr_Leave(object sender, EventArgs e)
        {
            if (!this.tbUmDegr.Focused)
                return;
            try
            {
                if (this.tbUmDegr.Text.Length == 0)
                    return;
                if (this.tak1 && this.tbUmDegr1.Text.Length == 0)
                    this.tbUmDegr1.Text = this.tbUmDegr.Text;
                if (!this.tak2 || this.tbUmDegr2.Text.Length != 0)
                    return;
                this.tbUmDegr2.Text = this.tbUmDegr.Text;
            }
            catch (Exception ex_)
            {
                MessageBox.Show(ex_.Message);
            }
        }

        private void tbKwOdl_Leave(object sender, EventArgs e)
        {
            if (!this.tbKwOdl.Focused)
                return;
            try
            {
                if (this.tbKwOdl.Text.Length == 0)
                    return;
                if (this.tak1 && this.tbKwOdl1.Text.Length == 0)
                    this.tbKwOdl1.Text = this.tbKwOdl.Text;
                if (!this.tak2 || this.tbKwOdl2.Text.Length != 0)
                    return;
                this.tbKwOdl2.Text = this.tbKwOdl.Text;
            }
            catch (Exception ex_)
            {
                MessageBox.Show(ex_.Message);
            }
        }

        private void tbStawka_Leave(object sender, EventArgs e)
        {
            if (!this.tbStawka.Focused)
                return;
            try
            {
                if (this.tbStawka.Text.Length == 0)
                    return;
                if (this.tak1 && this.tbStawka1.Text.Length == 0)
                    this.tbStawka1.Text = this.tbStawka.Text;
                if (!this.tak2 || this.tbStawka2.Text.Length != 0)
                    return;
                this.tbStawka2.Text = this.tbStawka.Text;
            }
            catch (Exception ex_)
            {
                MessageBox.Show(ex_.Message);
            }
        }

        private void tbWsk_Leave(object sender, EventArgs e)
        {
            if (!this.tbWsk.Focused)
                return;
            try
            {
                if (this.tbWsk.Text.Length == 0)
                    return;
                if (this.tak1 && this.tbWsk1.Text.Length == 0)
                    this.tbWsk1.Text = this.tbWsk.Text;
                if (!this.tak2 || this.tbWsk2.Text.Length != 0)
                    return;
                this.tbWsk2.Text = this.tbWsk.Text;
            }
            catch (Exception ex_)
            {
                MessageBox.Show(ex_.Message);
            }
        }

        /// <summary>
        /// Combo variant copies SelectedValue rather than Text, while the empty test still looks at
        /// each companion's Text.
        /// </summary>
        private void cbKod_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.cbKod.Focused)
                return;
            try
            {
                if (this.cbKod.Text.Length == 0)
                    return;
                if (this.tak1 && this.cbKod1.Text.Length == 0)
                    this.cbKod1.SelectedValue = this.cbKod.SelectedValue;
                if (!this.tak2 || this.cbKod2.Text.Length != 0)
                    return;
                this.cbKod2.SelectedValue = this.cbKod.SelectedValue;
            }
            catch (Exception ex_)
            {
                MessageBox.Show(ex_.Message);
            }
        }

        private void cbSposob_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.cbSposob.Focused)
                return;
            try
            {
                if (this.cbSposob.Text.Length == 0)
                    return;
                if (this.tak1 && this.cbSposob1.Text.Length == 0)
                    this.cbSposob1.SelectedValue = this.cbSposob.SelectedValue;
                if (!this.tak2 || this.cbSposob2.Text.Length != 0)
                    return;
                this.cbSposob2.SelectedValue = this.cbSposob.SelectedValue;
            }
            catch (Exception ex_)
            {
                MessageBox.Show(ex_.Message);
            }
        }

        private void tbNumer_Enter(object sender, EventArgs e)
        {
            // Fills Numer only for an empty box: Rodzaj "AB" and NrKolejny 7 give "AB - 7", only 7
            // gives "7", only "AB" gives "AB", and neither leaves the row untouched.
            if (this.tbNumer.Text.Length != 0)
                return;
            string str = "";
            if (this.drv["Rodzaj"] != DBNull.Value)
                str = (string)this.drv["Rodzaj"];
            if (this.drv["NrKolejny"] != DBNull.Value)
            {
                if (str.Length > 0)
                    str += " - ";
                string strVal = ((int)this.drv["NrKolejny"]).ToString();
                str += strVal;
            }
            if (str.Length <= 0)
                return;
            this.drv["Numer"] = str;
            // The row was written directly, so every control bound to bs is refreshed.
            this.bs.ResetBindings(false);
        }

        private void btnNr_Click(object sender, EventArgs e)
        {
            // Regenerates only NrKolejny; Numer and NumerDokumentu keep their earlier values,
            // unlike in cbRodzaj_Leave.
            this.drv["NrKolejny"] = this.GenerujNrSTW();
            this.tbNrKolejny.DataBindings[0].ReadValue();
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on the explicit disposing path, before the
            // base form disposes itself.
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }
    }
}
