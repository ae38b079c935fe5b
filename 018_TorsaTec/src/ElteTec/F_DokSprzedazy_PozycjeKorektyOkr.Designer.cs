using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ElteTec
{
    partial class F_DokSprzedazy_PozycjeKorektyOkr
    {
        private void btnRabat_MouseEnter(object sender, EventArgs e)
        {
            btnRabat.ShowDropDown();
        }

        private void btnAddRabat_Click(object sender, EventArgs e)
        {
            AddRabat(false, false);
        }

        private void btnAddRabatKaskadowo_Click(object sender, EventArgs e)
        {
            AddRabat(true, false);
        }

        private void btnAddRabatSelected_Click(object sender, EventArgs e)
        {
            AddRabat(false, true);
        }

        private void btnAddRabatKaskadowoSelected_Click(object sender, EventArgs e)
        {
            AddRabat(true, true);
        }

        private void btnZresetujRabat_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dt.Rows[i]["Upust"] = dt.Rows[i]["UpustBylo"];
                if ((decimal)dt.Rows[i]["Cena"] == (decimal)dt.Rows[i]["CenaBylo"])
                {
                    dt.Rows[i]["Zmienione"] = false;
                }
            }
            dgMain.Refresh();
            WyliczWartoscPoKor();
        }

        private void F_DokSprzedazy_PozycjeKorektyOkr_Shown(object sender, EventArgs e)
        {
            if (dtKorInfo.Rows.Count == 0 && _IDKorekty != -1)
            {
                MessageBox.Show("Wystąpiły problemy ze znalezieniem danych korekty", "Uwaga");
                Close();
            }
            chbMore.Checked = true;
            chbMore_CheckedChanged(null, EventArgs.Empty);
        }

        private void btnIndeks_Click(object sender, EventArgs e)
        {
            WyszukajIndeks();
        }

        private void chbMore_CheckedChanged(object sender, EventArgs e)
        {
            if (chbMore.Checked)
            {
                panParams.Height = 200;
                if (panKlientInfo.Visible)
                {
                    panKlientInfo.Height = 249;
                }
                chbMore.Text = "mniej...";
                chbMore.Image = imgList.Images[1];
                return;
            }
            panParams.Height = 138;
            if (panKlientInfo.Visible)
            {
                panKlientInfo.Height = 77;
            }
            chbMore.Text = "więcej...";
            chbMore.Image = imgList.Images[0];
        }

        private void chbMore_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                chbMore.Checked = !chbMore.Checked;
            }
        }

        private void cbRodzaj_Enter(object sender, EventArgs e)
        {
            if (cbRodzaj.Text.Length != 0)
            {
                return;
            }
            WypelnijListeRodzajuTowaru();
        }

        private void cbStatusTowaru_Enter(object sender, EventArgs e)
        {
            if (cbStatusTowaru.Text.Length != 0)
            {
                return;
            }
            WypelnijListeStatusuTowaru();
        }

        private void cbGrupa_Enter(object sender, EventArgs e)
        {
            if (cbGrupa.Text.Length != 0)
            {
                return;
            }
            try
            {
                DataTable tabela = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("select '' AS Grupa UNION All select distinct Grupa from tblKartOp WHERE {0} ORDER BY Grupa", cbWK.SelectedItem == null ? "1=1" : string.Format("WK={0}", Convert.ToInt16(cbWK.SelectedValue))), false, null);
                cbGrupa.DisplayMember = "Grupa";
                cbGrupa.ValueMember = "Grupa";
                cbGrupa.DataSource = tabela;
            }
            catch
            {
            }
        }

        private void cbTyp_Enter(object sender, EventArgs e)
        {
            if (cbTyp.Text.Length != 0)
            {
                return;
            }
            try
            {
                DataTable tabela = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("select '' AS Typ UNION ALL select distinct Typ from tblKartOp WHERE {0} AND ISNULL(Typ,'')<>'' ORDER BY Typ", cbWK.SelectedItem == null ? "1=1" : string.Format("WK={0}", Convert.ToInt16(cbWK.SelectedValue))), false, null);
                cbTyp.DisplayMember = "Typ";
                cbTyp.ValueMember = "Typ";
                cbTyp.DataSource = tabela;
            }
            catch
            {
            }
        }

        private void chbUwzgledniajWszystkichOdb_CheckedChanged(object sender, EventArgs e)
        {
            if (_IDKorekty == -1)
            {
                tbIDOdbiorcy.Enabled = !chbUwzgledniajWszystkichOdb.Checked;
                btnIDOdbiorcy.Enabled = !chbUwzgledniajWszystkichOdb.Checked;
                if (!tbIDOdbiorcy.Enabled)
                {
                    tbIDOdbiorcy.Text = string.Empty;
                }
            }
        }

        private void chbWyrownajDoFa_CheckedChanged(object sender, EventArgs e)
        {
            if (chbWyrownajDoFa.Focused)
            {
                frmSettings.SetSettingValue("WyrownajTermin", chbWyrownajDoFa.Checked ? "T" : "N");
            }
        }

        private void chbDolaczNrFa_CheckedChanged(object sender, EventArgs e)
        {
            if (chbDolaczNrFa.Focused)
            {
                frmSettings.SetSettingValue("DodajNrFak", chbDolaczNrFa.Checked ? "T" : "N");
            }
        }

        private void chbDopiszListeKorekt_CheckedChanged(object sender, EventArgs e)
        {
            if (chbDopiszListeKorekt.Focused)
            {
                frmSettings.SetSettingValue("DopiszListeKorekt", chbDopiszListeKorekt.Checked ? "T" : "N");
            }
        }

        private void cmsMnu_PokazHistorieZmian_Click(object sender, EventArgs e)
        {
            panDetail.Visible = !panDetail.Visible;
            if (panDetail.Visible)
            {
                LoadDetailData();
            }
        }

        private void tbIndeks_Validating(object sender, CancelEventArgs e)
        {
            if (tbIndeks.TextLength == 0)
            {
                return;
            }
            e.Cancel = !SetIndeksInfo();
            if (e.Cancel)
            {
                errorProv.SetError(tbIndeks, "Nieprawidłowy symbol indeksu");
            }
        }

        private void tbIndeks_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbIndeks, string.Empty);
        }

        private void dtpOkresDo_Validating(object sender, CancelEventArgs e)
        {
            if (!panKlientInfo.Visible)
            {
                return;
            }
            e.Cancel = (DateTime)dtpOkresOd.Value > (DateTime)dtpOkresDo.Value;
            if (e.Cancel)
            {
                errorProv.SetError(dtpOkresDo, "Błędny zakres daty");
            }
        }

        private void dtpOkresDo_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(dtpOkresDo, string.Empty);
        }

        private void dtpOkresOd_Validating(object sender, CancelEventArgs e)
        {
            if (!panKlientInfo.Visible)
            {
                return;
            }
            e.Cancel = (DateTime)dtpDataWystawienia.Value < (DateTime)dtpOkresOd.Value;
            if (e.Cancel)
            {
                errorProv.SetError(dtpOkresOd, "Błędny zakres daty");
            }
        }

        private void dtpOkresOd_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(dtpOkresOd, string.Empty);
        }

        private void tbIDPlatnika_Validating(object sender, CancelEventArgs e)
        {
            if (!panKlientInfo.Visible)
            {
                return;
            }
            e.Cancel = !SprawdzKlienta("P");
            if (e.Cancel)
            {
                errorProv.SetError(tbIDPlatnika, "Błędny ID Klienta");
            }
        }

        private void tbIDPlatnika_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbIDPlatnika, string.Empty);
        }

        private void tbIDOdbiorcy_Validating(object sender, CancelEventArgs e)
        {
            if (!panKlientInfo.Visible || chbUwzgledniajWszystkichOdb.Checked)
            {
                return;
            }
            e.Cancel = !SprawdzKlienta("O");
            if (e.Cancel)
            {
                errorProv.SetError(tbIDOdbiorcy, "Błędny ID odbiorcy. Jeżeli nie chcesz wskazać zaznacz opcję wszyscy");
            }
        }

        private void tbIDOdbiorcy_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbIDOdbiorcy, string.Empty);
        }

        private void tbDniZapl_Validating(object sender, CancelEventArgs e)
        {
            if (!panKlientInfo.Visible)
            {
                return;
            }
            e.Cancel = tbDniZapl.TextLength == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbDniZapl, "Wpisz dni zapłaty");
            }
        }

        private void tbDniZapl_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbDniZapl, string.Empty);
        }

        private void cbPrzyczynaKorekty_Validating(object sender, CancelEventArgs e)
        {
            if (!panKlientInfo.Visible)
            {
                return;
            }
            e.Cancel = cbPrzyczynaKorekty.Text.Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(cbPrzyczynaKorekty, "Wpisz przyczynę korekty");
            }
        }

        private void cbPrzyczynaKorekty_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbPrzyczynaKorekty, string.Empty);
        }

        private void cbTypKlasPozycji_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cbTypKlasPozycji.Focused)
            {
                frmSettings.SetSettingValue("KlasPoz", cbTypKlasPozycji.SelectedItem == null || cbTypKlasPozycji.SelectedValue == DBNull.Value ? string.Empty : (string)cbTypKlasPozycji.SelectedValue);
            }
        }

        private void label2_Click(object sender, EventArgs e)
        {
        }

        private void tbProcent_TextChanged(object sender, EventArgs e)
        {
            if (tbProcent.Focused)
            {
                decimal wartosc = tbWartoscPrzedKor.TextAsDecimal();
                if (wartosc > decimal.Zero)
                {
                    wartosc = Math.Round(wartosc * tbProcent.TextAsDecimal() / 100m, 2, MidpointRounding.AwayFromZero);
                    tbKwotaKorekty.Text = wartosc.ToString("N2");
                    return;
                }
                tbKwotaKorekty.Text = string.Empty;
            }
        }

        private void tbKwotaKorekty_TextChanged(object sender, EventArgs e)
        {
            if (tbKwotaKorekty.Focused)
            {
                decimal wartosc = tbWartoscPrzedKor.TextAsDecimal();
                if (wartosc > decimal.Zero)
                {
                    wartosc = Math.Round(tbKwotaKorekty.TextAsDecimal() / wartosc * 100m, 2, MidpointRounding.AwayFromZero);
                    tbProcent.Text = wartosc.ToString("N2");
                    return;
                }
                tbProcent.Text = string.Empty;
            }
        }

        private void dgMain_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            currentColor = SystemColors.Window;
            alternativeColor = Color.AliceBlue;
            for (int i = 0; i < dgMain.Rows.Count; i++)
            {
                if (!IsRepeatedCellValue(i))
                {
                    Color kolor = currentColor;
                    currentColor = alternativeColor;
                    alternativeColor = kolor;
                }
                dgMain.Rows[i].DefaultCellStyle.BackColor = currentColor;
            }
        }

        private void dgMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            decimal bylo;
            if (e.RowIndex >= 0 && e.ColumnIndex == dgcCena.Index)
            {
                bylo = Convert.ToDecimal(((DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["CenaBylo"]);
                if (Convert.ToDecimal(e.Value) != bylo)
                {
                    e.CellStyle.BackColor = Color.Orange;
                    return;
                }
            }
            else if (e.RowIndex >= 0 && e.ColumnIndex == dgcUpust.Index)
            {
                bylo = Convert.ToDecimal(((DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["UpustBylo"]);
                if (Convert.ToDecimal(e.Value) != bylo)
                {
                    e.CellStyle.BackColor = Color.Orange;
                }
            }
        }

        private void btnRozpiszKwote_ButtonClick(object sender, EventArgs e)
        {
        }

        private void btnChoose_ButtonClick(object sender, EventArgs e)
        {
        }

        private void btnGeneruj_ButtonClick(object sender, EventArgs e)
        {
        }

        private void chbPelnyObrot_CheckedChanged(object sender, EventArgs e)
        {
            if (chbPelnyObrot.Checked)
            {
                cbWK.SelectedItem = null;
                tbIndeks.Text = string.Empty;
                tbAkronim.Text = string.Empty;
                cbRodzaj.SelectedItem = null;
                cbGrupa.SelectedItem = null;
                cbTyp.SelectedItem = null;
                cbStatusTowaru.SelectedItem = null;
            }
        }

        private void cmsMnu_Click(object sender, EventArgs e)
        {
            panDetail.Visible = !panDetail.Visible;
            if (panDetail.Visible)
            {
                LoadDetailData();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        /// <summary>
        ///  Clean up any resources being used.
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
