/*
 * Handles the item-entry fields, the quantity and price menus, the receipt grid and the customer
 * buttons of the main form. The Validating handlers cancel focus changes on bad input and set an
 * errorProv message, and each matching Validated handler clears it. Every price choice goes
 * through UstawCene, which fills both the price and the after-discount price. The customer buttons
 * take the payer from the selected receipt through BiezacyPlatnik. Importing a WZ creates an
 * invoice header, then its lines, then links the warehouse document to it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Media;
using System.Windows.Forms;
using lanroVio;
using sellaVex;
using gnCommonControls;
using TorsaTec;

namespace ZalneVo
{
	/// <summary>
	/// Obsługa pól pozycji (indeks, ilość, cena, upust), listy paragonów i przycisków klienta, które wiąże
	/// projektant okna.
	/// </summary>
	public partial class F_Main : Form
	{
		#region Pola pozycji
		private void tbIndeks_Enter(object sender, EventArgs e)
		{
			tbIndeks.SelectAll();
		}

		private void tbIndeks_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			PokazKlawiature(tbIndeks, false);
		}

		/// <summary>
		/// Checks only when entry is enabled and the field has text. A non-empty index that
		/// SprawdzIndeks rejects keeps focus in the field.
		/// </summary>
		private void tbIndeks_Validating(object sender, CancelEventArgs e)
		{
			// Puste pole przechodzi (np. wyjście z formularza); wpisany tekst musi wskazać towar.
			if (!btnNew.Enabled || tbIndeks.Text.Trim().Length == 0)
				return;
			if (!SprawdzIndeks())
			{
				e.Cancel = true;
				errorProv.SetError(tbIndeks, "Nie znaleziono towaru");
			}
		}

		private void tbIndeks_Validated(object sender, EventArgs e)
		{
			errorProv.SetError(tbIndeks, string.Empty);
		}

		private void tbIlosc_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			PokazKlawiature(tbIlosc, true);
		}

		/// <summary>
		/// An empty field or disabled entry skips validation. Zero or a negative quantity is always
		/// rejected.
		/// </summary>
		private void tbIlosc_Validating(object sender, CancelEventArgs e)
		{
			if (!btnNew.Enabled || tbIlosc.TextLength == 0)
				return;
			decimal ilosc = tbIlosc.TextAsDecimal();
			string blad = string.Empty;
			// The stock check runs only when tbIlosc.Tag holds a decimal. Example: Tag 3 and
			// quantity 5 give an error showing the stock with _precyzja decimals, such as 3.000
			// for a precision of 3.
			if (ilosc <= 0)
				blad = "Ilość musi być większa od zera";
			// Stan (tbIlosc.Tag) sprawdzany tylko przy sprzedaży z magazynu i dla towarów (nie usług).
			else if (!_tylkoSprzedaz && !_wkUslugi && tbIlosc.Tag is decimal stan && ilosc > stan)
				blad = $"Ilość większa od bieżącego stanu ({stan.ToString("N" + _precyzja)})";
			e.Cancel = blad.Length > 0;
			errorProv.SetError(tbIlosc, blad);
		}

		private void tbIlosc_Validated(object sender, EventArgs e)
		{
			errorProv.SetError(tbIlosc, string.Empty);
		}

		private void tbCena_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			PokazKlawiature(tbCena, true);
		}

		/// <summary>
		/// Unlike the other validators, this one does not depend on btnNew.Enabled. Accepted
		/// discounts run from 0 up to 99.99, and 100 itself is rejected.
		/// </summary>
		private void tbUpust_Validating(object sender, CancelEventArgs e)
		{
			decimal upust = tbUpust.TextAsDecimal();
			e.Cancel = upust < 0 || upust >= 100;
			errorProv.SetError(tbUpust, e.Cancel ? "Upust musi być z przedziału 0 - 99,99%" : string.Empty);
		}

		private void tbUpust_Validated(object sender, EventArgs e)
		{
			errorProv.SetError(tbUpust, string.Empty);
		}

		private void btnIndeksZnajdz_Click(object sender, EventArgs e)
		{
			if (btnNew.Enabled)
				PokazListeWyboru(false);
		}

		private void btnGetWeight_Click(object sender, EventArgs e)
		{
			string port = formSettings.GetGlobalAppSettingValue("ScalePort", string.Empty);
			if (port == string.Empty)
			{
				MsgBox.Show("Nie ustawiono portu wagi w parametrach stanowiska", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// The scale object is created on the first click with the port read at that moment,
			// and it is reused on later clicks.
			dibal ??= new DibalAP1(port);
			var waga = dibal.GetWeight();
			if (!waga.state)
			{
				MsgBox.Show("Waga nie zwróciła stabilnego odczytu", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// The weight goes into the quantity field only when the reading is stable, formatted
			// with the station precision.
			tbIlosc.Text = waga.weight.ToString("N" + _precyzja);
			tbIlosc.Focus();
		}
		#endregion

		#region Menu kalkulatora i cen
		private void cmsCalc_Kalkulator_Click(object sender, EventArgs e)
		{
			using var f = new F_Calculator();
			if (f.ShowDialog(this) == DialogResult.OK)
				tbIlosc.Text = Convert.ToDecimal(f.CalcResult()).ToString("N" + _precyzja);
		}

		/// <summary>
		/// Works only for a chosen item, so _wkWybrane must not be -1 and the index field must not
		/// be empty.
		/// </summary>
		private void cmsCalc_Opakowania_Click(object sender, EventArgs e)
		{
			if (_wkWybrane == -1 || tbIndeks.TextLength == 0)
				return;
			using var f = new F_Indeks_WyliczIlosc(_wkWybrane, tbIndeks.Text);
			if (f.ShowDialog(this) == DialogResult.OK)
				tbIlosc.Text = f.CalcResult.ToString("N" + _precyzja);
		}

		/// <summary>
		/// Cancelling the opening hides the whole price menu.
		/// </summary>
		private void cmsCeny_Opening(object sender, CancelEventArgs e)
		{
			// Ceny wybiera się dla wskazanego towaru.
			e.Cancel = _wkWybrane == -1 || tbIndeks.TextLength == 0;
			// The segment price entry is enabled only when the station has a market segment.
			cmsCeny_Segment.Enabled = _segmentRynku != string.Empty;
		}

		private void cmsCeny_Centralna_Click(object sender, EventArgs e)
		{
			// With no selected receipt, the price is looked up for the default customer.
			int idKlienta = bs.Current == null ? _domyslnyKlient : (int)((DataRowView)bs.Current)["IDPlatnika"];
			UstawCene(P88Obrot_HelpersClass.BiezacaCenaZbytu((short)CommonInfo.CurrentIDContext, _wkWybrane, tbIndeks.Text, idKlienta, DateTime.Now.Date, string.Empty, _VAT));
		}

		private void cmsCeny_Segment_Click(object sender, EventArgs e)
		{
			// Cena brutto z cennika segmentu rynku stanowiska, ważna dziś.
			using var cmd = new Microsoft.Data.SqlClient.SqlCommand(@"SELECT TOP 1 CenaZbytuBrutto FROM tblCennik WHERE SymbolRynku=@Segment AND WK=@WK AND Indeks=@Indeks
AND WazneOd<=@Dzis AND (WazneDo IS NULL OR WazneDo>=@Dzis) AND (Nr_Mag IS NULL OR Nr_Mag=@NrMag) ORDER BY WazneOd DESC", CommonInfo.Conn);
			cmd.Parameters.AddWithValue("@Segment", _segmentRynku);
			cmd.Parameters.AddWithValue("@WK", _wkWybrane);
			cmd.Parameters.AddWithValue("@Indeks", tbIndeks.Text);
			cmd.Parameters.AddWithValue("@Dzis", DateTime.Now.Date);
			cmd.Parameters.AddWithValue("@NrMag", (short)CommonInfo.CurrentIDContext);
			var cena = cmd.ExecuteScalar();
			// ExecuteScalar returns null when no row matches and DBNull when the column is null.
			// Both cases show a message and leave the price unchanged.
			if (cena == null || cena == DBNull.Value)
			{
				MsgBox.Show($"Brak ceny towaru w cenniku segmentu {_segmentRynku}", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			UstawCene(Convert.ToDecimal(cena));
		}

		private void UstawCene(decimal cena)
		{
			tbCena.Text = cena.ToString("N2");
			// The after-discount price is computed from the rounded text, not from the raw value.
			// Example: 12.3456 shows as 12.35, and the discount is applied to 12.35.
			tbCenaPoUp.Text = CommonInfo.CalculateValueAfterDiscount(tbCena.TextAsDecimal(), tbUpust.TextAsDecimal(), false).ToString("N2");
		}
		#endregion

		#region Lista paragonów
		private void dgParagony_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// Podwójne kliknięcie dokumentu przechodzi do wpisywania jego pozycji.
			if (e.RowIndex >= 0 && btnNew.Enabled && splitCont.Panel2.Enabled)
				tbIndeks.Focus();
		}

		private void dgParagony_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			// Setting ThrowException to false stops a cell value that fails to format from raising
			// an exception.
			e.ThrowException = false;
		}

		private void F_Main_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Only a close started by the user asks for confirmation. If the user declines, the
			// cashier is not logged out and the port stays open.
			if (e.CloseReason == CloseReason.UserClosing && !MsgBox.YesNo("Czy na pewno zamknąć program?", "Uwaga"))
			{
				e.Cancel = true;
				return;
			}
			LogInOutCashier(true);
			dibal?.CloseCOMPort();
		}
		#endregion

		#region Klient: karty, upusty, obroty, faktura z WZ
		/// <summary>
		/// Returns -1 when no receipt is selected.
		/// </summary>
		private int BiezacyPlatnik() => bs.Current == null ? -1 : (int)((DataRowView)bs.Current)["IDPlatnika"];

		private void btnKSK_Click(object sender, EventArgs e)
		{
			int id = BiezacyPlatnik();
			// A missing payer or the default customer gives a beep and opens nothing.
			if (id == -1 || id == _domyslnyKlient)
			{
				SystemSounds.Asterisk.Play();
				return;
			}
			using var f = new F_Klienci_KSK_Lista(id);
			f.ShowDialog(this);
		}

		private void btnUpustyKlienta_Click(object sender, EventArgs e)
		{
			int id = BiezacyPlatnik();
			if (id == -1 || id == _domyslnyKlient)
			{
				SystemSounds.Asterisk.Play();
				return;
			}
			using var f = new F_Upusty();
			f.SetIDPlatnika(id);
			f.ShowDialog(this);
			// The detail lines are reloaded after the discount dialog closes.
			LoadDetailData(-1);
		}

		private void btnObroty_Click(object sender, EventArgs e)
		{
			// Unlike the card and discount buttons, this one also accepts the default customer.
			int id = BiezacyPlatnik();
			if (id == -1)
				return;
			MsgBox.Show($"Obroty klienta {P88Obrot_HelpersClass.NazwaKlienta(id, P88Obrot_HelpersClass.TypNazwyKlienta.Akronim)}: {Obroty(id):N2}", "Obroty", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void btnImportWZ_Click(object sender, EventArgs e)
		{
			if (!btnNew.Enabled)
				return;
			using var f = new F_ListaWzDoWyboru();
			if (f.ShowDialog(this) != DialogResult.OK || f.CurrIDDok == -1)
				return;

			// When the WZ has no delivery place, the recipient is used in its place.
			var wz = CommonInfo.OpenSQLDataTable($"SELECT IDOdbiorcy, ISNULL(IDMiejscaDost, IDOdbiorcy) AS IDMiejscaDost, NrDokum, DataWystawienia FROM tblDokMag WHERE ID={f.CurrIDDok}");
			if (wz.Rows.Count == 0)
				return;
			// The invoice payer is derived from the WZ recipient. The number uses the invoice mask
			// with <FK> replaced by "F".
			int platnik = P88Obrot_HelpersClass.PodajIDPlatnika((int)wz.Rows[0]["IDOdbiorcy"]);
			string nrF = P88Obrot_HelpersClass.GenerateNewInvoiceNumber(_maska.Replace("<FK>", "F"), CommonInfo.CurrentStringContext, (short)CommonInfo.CurrentIDContext, "FVA", DateTime.Now.Date);
			int idFa = P88Obrot_HelpersClass.TworzNaglowekFaktury(CommonInfo.CurrentStringContext, (short)CommonInfo.CurrentIDContext, "FVP", nrF, DateTime.Now.Date, (DateTime)wz.Rows[0]["DataWystawienia"],
				platnik, (int)wz.Rows[0]["IDMiejscaDost"], string.Empty, DetalParams.IDBanku, DateTime.Now.Date, true, string.Empty, false, "WZ: " + (string)wz.Rows[0]["NrDokum"]);
			// A -1 result means the header was not created, so no lines are added and the WZ is
			// not linked.
			if (idFa == -1)
				return;

			var poz = CommonInfo.OpenSQLDataTable($"SELECT WK, Indeks, Ilosc, VAT FROM tblDokMagSzcz WHERE ID_DokMag={f.CurrIDDok} ORDER BY LP");
			foreach (DataRow r in poz.Rows)
			{
				// Cena 0 - bieżąca cena i upust płatnika.
				string blad = P88Obrot_HelpersClass.TworzPozycjeFaktury((short)CommonInfo.CurrentIDContext, platnik, DateTime.Now.Date, string.Empty, true, idFa, 0, Convert.ToInt16(r["WK"]), (string)r["Indeks"],
					string.Empty, string.Empty, Convert.ToDecimal(r["Ilosc"]), 0, 0, r["VAT"] as string ?? _VAT, 0, 0, 0, string.Empty);
				if (blad != string.Empty)
					MsgBox.Show(blad, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			// The WZ is linked to the new invoice even if some lines failed. The data is then
			// reloaded with that invoice selected.
			CommonInfo.ExecuteNonQuerySQL($"UPDATE tblDokMag SET ID_DokSprz={idFa} WHERE ID={f.CurrIDDok}");
			LoadData(idFa, false);
		}
		#endregion
	}
}
