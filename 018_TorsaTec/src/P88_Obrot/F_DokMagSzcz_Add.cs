/*
 * Validation and navigation handlers for a form that edits one position, identified by _IDPoz,
 * with settings read from the first row of dokInfo. Each Validating handler sets e.Cancel and puts
 * a message on errorProv, which keeps focus in the field. The matching Validated handler, or for
 * cbIndeksKlienta SelectedValueChanged, clears that message. The Next and Prev buttons ask
 * frmDokMagSzcz for another position ID, then rebuild the form through ClearBindings, OpenData,
 * BindData and CalculatePrices, in that order.
 */
using System;
using System.Windows.Forms;
using gnCommonControls;
using sellaVex;
using lanroVio;
using System.ComponentModel;

namespace ElteTec
{
    public partial class F_DokMagSzcz_Add : Form
    {
        private void tbNrZlecenia_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNrZlecenia, string.Empty);
        }

        private void tbUpust_Validating(object sender, CancelEventArgs e)
        {
            // A hidden field is not checked at all.
            if (!tbUpust.Visible) return;
            // Empty text cancels, but 0 passes, since the later check only rejects 100 or more;
            // for example 99.5 passes and 100 cancels.
            e.Cancel = tbUpust.TextLength == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbUpust, "Upust nie może być pusty, moze być 0");
                return;
            }

            if (tbUpust.TextAsDecimal() >= 100)
            {
                e.Cancel = true;
                errorProv.SetError(tbUpust, "Upust nie może przekroczyć lub być równym 100");
            }
        }

        private void tbUpust_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbUpust, string.Empty);
        }

        private void tbCenaEwid_Validating(object sender, CancelEventArgs e)
        {
            // When MetodaRozchodu is 4 the price is not required; otherwise a value of 0 or below,
            // including an empty field, cancels.
            if (Convert.ToInt16(dokInfo.Rows[0]["MetodaRozchodu"]) == 4)
                return;
            e.Cancel = tbCenaEwid.TextAsDecimal() <= 0;
            if (e.Cancel) errorProv.SetError(tbCenaEwid, "Cena ewidencyjna musi być podana");
        }

        private void tbCenaEwid_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbCenaEwid, string.Empty);
        }

        private void tbNrZlecenia_TextChanged(object sender, EventArgs e)
        {
        }

        private void cbIndeksKlienta_Validating(object sender, CancelEventArgs e)
        {
            if (!cbIndeksKlienta.Visible) return;
            // An empty entry is allowed; typed text that matches no list item, so that
            // SelectedItem stays null, cancels.
            e.Cancel = cbIndeksKlienta.Text != string.Empty && cbIndeksKlienta.SelectedItem == null;
            if (e.Cancel) errorProv.SetError(cbIndeksKlienta, "Błędny indeks klienta");
        }

        private void cbIndeksKlienta_SelectedValueChanged(object sender, EventArgs e)
        {
            errorProv.SetError(cbIndeksKlienta, string.Empty);
        }

        private void tbNrPartii_Validating(object sender, CancelEventArgs e)
        {
            // The duplicate lookup is skipped when the field is disabled or empty, when
            // MetodaRozchodu is 4, or when DuplikatyPartii allows repeats.
            if (!tbNrPartii.Enabled) return;
            if (tbNrPartii.Text == string.Empty) return;
            if (Convert.ToInt16(dokInfo.Rows[0]["MetodaRozchodu"]) == 4) return;
            if (Convert.ToBoolean(dokInfo.Rows[0]["DuplikatyPartii"])) return;
            // Counts rows in tblDokMagSzcz with the same NrPartii and a null ID_Dostawy, excluding
            // the current _IDPoz; single quotes are doubled so the text stays inside the SQL
            // literal.
            if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($@"select COUNT(*) from tblDokMagSzcz DS WHERE ID_Dostawy IS NULL AND ID<>{_IDPoz} AND NrPartii='{tbNrPartii.Text.Replace("'", "''")}'")) > 0)
            {
                // A duplicate only blocks focus when the user answers Yes; answering No keeps the
                // repeated number and lets focus leave.
                if (MsgBox.YesNo("Taki numer partii już istnieje, chcesz poprawić?", "Uwaga"))
                {
                    errorProv.SetError(tbNrPartii, "Powtórzony numer partii");
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void tbNrPartii_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNrPartii, string.Empty);
        }

        private void tbIndeks_TextChanged(object sender, EventArgs e)
        {
        }

        private void tbLP_TextChanged(object sender, EventArgs e)
        {
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            int newID = frmDokMagSzcz.NextPos();
            // A result of -1 means there is no further position; the same ID as the current one
            // reloads nothing.
            if (newID == -1) return;
            if (_IDPoz != newID)
            {
                _IDPoz = newID;
                // The same four steps as in btnNext_Click; the old bindings are removed before
                // OpenData loads the new position.
                ClearBindings(this);
                OpenData();
                BindData();
                CalculatePrices();
            }
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            int newID = frmDokMagSzcz.PrevPos();
            if(newID == -1) return;

            if (_IDPoz != newID)
            {
                _IDPoz = newID;
                ClearBindings(this);
                OpenData();
                BindData();
                CalculatePrices();
            }
        }

        private void btnPalety_Click(object sender, EventArgs e)
        {
            using (F_DokMagSzcz_Add_Palety f_DokMagSzcz_Add_Palety = new F_DokMagSzcz_Add_Palety(_IDPoz))
            {
                // Places the dialog at the screen X of btnDostawy and the screen Y of btnPalety;
                // the using block disposes it once the modal dialog closes.
                f_DokMagSzcz_Add_Palety.Location = new System.Drawing.Point(btnDostawy.PointToScreen(System.Drawing.Point.Empty).X,
                    btnPalety.PointToScreen(System.Drawing.Point.Empty).Y);
                f_DokMagSzcz_Add_Palety.ShowDialog();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
