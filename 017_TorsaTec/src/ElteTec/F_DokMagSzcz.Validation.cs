/*
 * Handles field-level events for a warehouse document edit form. Each Validating handler rejects
 * input by setting e.Cancel and posting a message through errorProv, and the matching Validated
 * handler clears that message once the control passes. Some handlers keep linked values in step:
 * the payment-term day count against the invoice and due dates, and the currency choice against
 * the exchange-rate controls. They do this by reading and writing the bound row drv through each
 * control's first data binding. Many checks run only while their group box or panel is visible,
 * and the duplicate-number checks count rows in tblDokMag through
 * lanroVio.CommonInfo.ReturnSingleValueFromSQL.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TorsaTec;

namespace ElteTec
{
	public partial class F_DokMagSzcz : System.Windows.Forms.Form
	{
	    /// <summary>
	    /// Sets Tag to 1 on the first click only, so a non-null Tag shows the button has been
	    /// clicked at least once; later clicks leave it unchanged.
	    /// </summary>
	    private void btnSaveHdrData_MouseClick(object sender, MouseEventArgs e)
		{
			if (btnSaveHdrData.Tag == null) {
				btnSaveHdrData.Tag = 1;
			}
		}

	    private void F_DokMagSzcz_FormClosing(object sender, FormClosingEventArgs e)
		{
		}

	    private void tbDniTermin_TextChanged(object sender, System.EventArgs e)
		{
			// Runs only while the user is typing, so text rewritten by other handlers does not
			// recompute the due date.
			if (tbDniTermin.Focused && tbDniTermin.TextLength > 0) {
				// Due date = invoice date + typed days; for example, invoice 10 March and "14"
				// give 24 March, which is stored in drv and then read back into the picker.
				drv["TerminZaplaty"] = ((DateTime)drv["DataFaktury"]).AddDays(tbDniTermin.TextAsInt());
				dtpTerminZaplaty.DataBindings[0].ReadValue();
				// Rewrites the text from the two pickers, so the box shows the day difference the
				// dates actually hold.
				tbDniTermin.Text = ((DateTime)dtpTerminZaplaty.Value - (DateTime)dtpDataFaktury.Value).TotalDays.ToString();
			}
		}

	    private void dtpTerminZaplaty_ValueChanged(object sender, System.EventArgs e)
		{
			// The Focused guard keeps the picker refresh done in tbDniTermin_TextChanged from
			// feeding back into the day-count box.
			if (dtpTerminZaplaty.Focused) {
				tbDniTermin.Text = ((DateTime)dtpTerminZaplaty.Value - (DateTime)dtpDataFaktury.Value).TotalDays.ToString();
			}
		}

	    private void dtpDataFaktury_ValueChanged(object sender, System.EventArgs e)
		{
			if (dtpDataFaktury.Focused && (DateTime)dtpDataFaktury.Value > (DateTime)dtpTerminZaplaty.Value) {
				// Sync: gdy data faktury > termin płatności, forsujemy termin = data faktury.
				dtpTerminZaplaty.Value = dtpDataFaktury.Value;
				// Pushes the forced due date into drv so the row agrees with the picker.
				dtpTerminZaplaty.DataBindings[0].WriteValue();
			}
		}

	    private void btnGenNrFaZa_Click(object sender, System.EventArgs e)
		{
			// Uses maskaDok when oplataSk is true, otherwise maskaDokRR; the number is written
			// into the row, and the next line reads it back into the text box.
			drv["NrFaktury"] = TorsaTec.P88Obrot_HelpersClass.GenerateNewInvoiceRRNumber(oplataSk ? maskaDok : maskaDokRR, rokObr, nrMag, kodDok, symbolDok, (DateTime)dtpDataWystawienia.Value);
			tbNrFaktury.DataBindings[0].ReadValue();
		}

	    private void btnKlientInfo_Click(object sender, System.EventArgs e)
		{
			int duration = 10000;
			// Shows the button's own tooltip for 10 000 ms on click rather than waiting for a
			// hover.
			toolTip.Show(toolTip.GetToolTip(btnKlientInfo), btnKlientInfo, duration);
		}

	    private void tbNrDokum_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Empty or over-length numbers are rejected before any database query.
			e.Cancel = tbNrDokum.Text.Length == 0 || tbNrDokum.Text.Length > tbNrDokum.MaxLength;
			if (!e.Cancel) {
				// Unique scope: (NrMag, KodDok, RokObr, NrDokum), wyłączając bieżący dokument po id.
				e.Cancel = (int)lanroVio.CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT COUNT(*) FROM tblDokMag WHERE ({0} = -1 OR ID <> {0}) AND Nr_Mag = {1} AND KodDok={2} AND RokObr='{3}' AND NrDokum = '{4}'", id, nrMag, kodDok, (rokObr ?? string.Empty).Replace("'", "''"), tbNrDokum.Text.Replace("'", "''"))) > 0;
			}
			if (e.Cancel) {
				// One message covers all three failures: duplicate, empty or too long.
				errorProv.SetError(tbNrDokum, "Powtórzony, brakujący lub za długi numer dokumentu");
			}
		}

	    private void tbNrDokum_Validated(object sender, System.EventArgs e)
		{
			// Validated follows only an uncancelled Validating, so this clears any earlier error
			// text.
			errorProv.SetError(tbNrDokum, string.Empty);
		}

	    private void dtpDataWystawienia_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Zakres okresu obrachunkowego (dataOkOd..dataOkDo) jest twarda reguła — wystawienie poza nim
			// odrzucamy niezależnie od stanu blokady.
			e.Cancel = (DateTime)dtpDataWystawienia.Value > dataOkDo || (DateTime)dtpDataWystawienia.Value < dataOkOd;
			// The lock date applies only to an unlocked document that has one; an issue date on or
			// before it fails. For example, with a lock date of 31 Jan, 31 Jan is rejected and 1
			// Feb is accepted.
			if (!e.Cancel && !docIsLocked && dataBlokady.HasValue) {
				e.Cancel = dataBlokady.Value >= (DateTime)dtpDataWystawienia.Value;
			}
			if (e.Cancel) {
				errorProv.SetError(dtpDataWystawienia, "Błędny zakres daty wystawienia");
			}
		}

	    private void dtpDataWystawienia_Validated(object sender, System.EventArgs e)
		{
			errorProv.SetError(dtpDataWystawienia, string.Empty);
		}

	    private void tbNrFaktury_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// With the invoice group hidden, no check runs and e.Cancel stays false.
			if (!gbFaZa.Visible) {
				return;
			}
			e.Cancel = tbNrFaktury.Text.Length == 0;
			if (e.Cancel) {
				errorProv.SetError(tbNrFaktury, "Numer faktury dla tego dokumentu musi być wypełniony");
				return;
			}
			// The duplicate check needs a customer; it is scoped by document code, year and
			// customer, not by warehouse number, unlike the document-number check.
			if (drv["IDOdbiorcy"] != DBNull.Value) {
				// Sprawdzenie duplikatu faktury dla tego samego odbiorcy — tylko ostrzeżenie ToolTipem, bez blokowania.
				long existsCount = Convert.ToInt32(lanroVio.CommonInfo.ReturnSingleValueFromSQL(string.Format("select COUNT(*) from tblDokMag WHERE KodDok={0} AND RokObr='{1}' AND IDOdbiorcy = {2} AND (ID<>{3} OR {3}=-1) AND NrFaktury='{4}'", kodDok, (rokObr ?? string.Empty).Replace("'", "''"), Convert.ToInt32(drv["IDOdbiorcy"]), id, tbNrFaktury.Text.Replace("'", "''"))));
				if (existsCount > 0) {
					// Only a warning is shown; e.Cancel stays false, so focus can still leave.
					toolTip.Show("Wydaje się, ze taki numer faktury już istnieje", tbNrFaktury);
				}
			}
		}

	    private void tbNrFaktury_Validated(object sender, System.EventArgs e)
		{
			errorProv.SetError(tbNrFaktury, string.Empty);
		}

	    private void dtpDataFaktury_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Walidacja bramkowana widocznością gbFaZa.
			if (!gbFaZa.Visible) {
				return;
			}
			// The picker's Value is compared with null here and set to null in
			// cbWaluta_Validating, so this control can hold an empty value.
			e.Cancel = dtpDataFaktury.Value == null;
			if (e.Cancel) {
				errorProv.SetError(dtpDataFaktury, "Data faktury musi być wypełniona");
			}
		}

	    private void dtpDataFaktury_Validated(object sender, System.EventArgs e)
		{
			errorProv.SetError(dtpDataFaktury, string.Empty);
		}

	    private void dtpTerminZaplaty_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (!gbFaZa.Visible) {
				return;
			}
			e.Cancel = dtpTerminZaplaty.Value == null;
			if (e.Cancel) {
				errorProv.SetError(dtpTerminZaplaty, "Data faktury musi być wypełniona");
			}
		}

	    private void dtpTerminZaplaty_Validated(object sender, System.EventArgs e)
		{
			errorProv.SetError(dtpTerminZaplaty, string.Empty);
		}

	    private void tbIDOdbiorcy_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// An empty id fails here without calling SprawdzKlienta.
			e.Cancel = tbIDOdbiorcy.TextLength == 0;
			if (e.Cancel) {
				errorProv.SetError(tbIDOdbiorcy, "Nie wpisano żadnego identyfikatora klienta");
				return;
			}
			// SprawdzKlienta is passed whether the field currently has focus.
			e.Cancel = !SprawdzKlienta(tbIDOdbiorcy.Focused);
			if (e.Cancel) {
				errorProv.SetError(tbIDOdbiorcy, "Nieprawidłowy lub nieaktyalny identyfikator klienta");
			}
		}

	    private void tbIDOdbiorcy_Validated(object sender, System.EventArgs e)
		{
			errorProv.SetError(tbIDOdbiorcy, string.Empty);
		}

	    private void tbIDMiejscaDost_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Miejsce dostawy opcjonalne — walidujemy tylko gdy panel widoczny
			// i User wpisał cokolwiek.
			if (!panMiejsceDostawy.Visible || tbIDMiejscaDost.TextLength == 0) {
				return;
			}
			e.Cancel = tbIDMiejscaDost.TextLength == 0;
			if (e.Cancel) {
				errorProv.SetError(tbIDMiejscaDost, "Nie wpisano żadnego identyfikatora miejsca dostawy");
				return;
			}
			// The outcome of SprawdzMiejsceDostawy alone decides whether focus may leave.
			e.Cancel = !SprawdzMiejsceDostawy();
		}

	    private void tbIDMiejscaDost_Validated(object sender, System.EventArgs e)
		{
			errorProv.SetError(tbIDMiejscaDost, string.Empty);
		}

	    private void cbWaluta_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Foreign currency means a selected item whose text differs from domyslnaWaluta.
			bool isMC = false;
			if (cbWaluta.SelectedItem != null) {
				if (!cbWaluta.Text.Equals(domyslnaWaluta)) {
					isMC = true;
				}
				// Commits the selected currency to drv.
				cbWaluta.DataBindings[0].WriteValue();
			} else {
				// Brak wybranej waluty → cała grupa kursowa ukryta, IDWaluty i ID_KursyWalut zresetowane
				// (przywracamy NULL do bindingu drv).
				cbWaluta.Text = string.Empty;
				drv["IDWaluty"] = DBNull.Value;
				drv["ID_KursyWalut"] = DBNull.Value;
				// Refreshes both combos from the nulls just written to drv.
				cbWaluta.DataBindings[0].ReadValue();
				cbKurs.DataBindings[0].ReadValue();
			}
			// The rate label, combo, table date and add button are visible only for a foreign
			// currency.
			lblKurs.Visible = isMC;
			cbKurs.Visible = isMC;
			dtpDataTabeli.Visible = isMC;
			btnAddKurs.Visible = isMC;
			if (isMC) {
				// Brak daty tabeli → dzień przed datą wystawienia
				// (Niedziela → -2 dni, Poniedziałek → -3 dni; inne dni → -1 dzień).
				if (dtpDataTabeli.Value == null) {
					// Picks the previous weekday: Tuesday 5th gives Monday 4th, Monday 4th gives
					// Friday 1st (-3), Sunday gives Friday (-2), and Saturday gives Friday (-1).
					switch (((DateTime)dtpDataWystawienia.Value).DayOfWeek) {
						case DayOfWeek.Sunday:
							dtpDataTabeli.Value = ((DateTime)dtpDataWystawienia.Value).AddDays(-2);
							break;
						case DayOfWeek.Monday:
							dtpDataTabeli.Value = ((DateTime)dtpDataWystawienia.Value).AddDays(-3);
							break;
						default:
							dtpDataTabeli.Value = ((DateTime)dtpDataWystawienia.Value).AddDays(-1);
							break;
					}
					// Rates are reopened only when the table date was filled in here.
					OpenKursyWalut();
				}
				// Moves focus to the table date so the user can confirm or change it.
				dtpDataTabeli.Focus();
			} else {
				// Waluta domyślna: kasujemy wybór kursu i datę tabeli.
				cbKurs.SelectedValue = DBNull.Value;
				dtpDataTabeli.Value = null;
			}
		}

	    private void cbKurs_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// A rate is required only while the rate combo is visible, that is, for a foreign
			// currency.
			if (!cbKurs.Visible) {
				return;
			}
			e.Cancel = cbKurs.SelectedItem == null;
			if (e.Cancel) {
				errorProv.SetError(cbKurs, "Kurs dla faktur walutowych musi być wybrany");
			}
		}

	    private void cbKurs_Validated(object sender, System.EventArgs e)
		{
			errorProv.SetError(cbKurs, string.Empty);
		}

	    private void tbNrZamowienia_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// An empty order number is accepted without calling SprawdzZamowienie.
			if (tbNrZamowienia.Visible && tbNrZamowienia.TextLength > 0) {
				e.Cancel = !SprawdzZamowienie();
				if (e.Cancel) {
					// Treść komunikatu zależy od BezKontroliZam.
					if ((bool)dtKodyDok.Rows[0]["BezKontroliZam"]) {
						errorProv.SetError(tbNrZamowienia, "Taki numer zamówienia nie istnieje");
					} else {
						errorProv.SetError(tbNrZamowienia, "Taki numer zamówienia nie istnieje dla tego klienta");
					}
				}
			}
		}

	    private void tbNrZamowienia_Validated(object sender, System.EventArgs e)
		{
			errorProv.SetError(tbNrZamowienia, string.Empty);
		}

	    private void tbNrZamowieniaWlasnego_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (tbNrZamowieniaWlasnego.Visible) {
				// An own-order number is optional; empty text passes.
				if (tbNrZamowieniaWlasnego.TextLength == 0) {
					return;
				}
				e.Cancel = !SprawdzZamowienieWlasne();
				if (e.Cancel) {
					errorProv.SetError(tbNrZamowieniaWlasnego, "Taki numer zamówienia nie istnieje do tego dostawcy");
				}
			}
		}

	    private void tbNrZamowieniaWlasnego_Validated(object sender, System.EventArgs e)
		{
			errorProv.SetError(tbNrZamowieniaWlasnego, string.Empty);
		}

	    private void tbAwizo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Awizo is checked only when the panel is shown and something has been typed.
			if (panAwizo.Visible && tbAwizo.TextLength > 0) {
				e.Cancel = !SprawdzAwizo();
				if (e.Cancel) {
					errorProv.SetError(tbAwizo, "Taki numer awizo nie istnieje");
				}
			}
		}

	    private void tbAwizo_Validated(object sender, System.EventArgs e)
		{
			errorProv.SetError(tbAwizo, string.Empty);
		}

	    private void tbObiektEw_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Pole bez wartości lub ukryty panel = brak nazwy, walidacja nie blokuje.
			if (tbObiektEw.TextLength == 0 || !panObiektEw.Visible) {
				// Clears the displayed object name along with skipping the check.
				lblObiektEwNazwa.Text = string.Empty;
				return;
			}
			e.Cancel = !SprawdzOE();
			if (e.Cancel) {
				errorProv.SetError(tbObiektEw, "Wybrano nieprawidłowy obiekt ewidencyjny");
			}
		}

	    private void tbObiektEw_Validated(object sender, System.EventArgs e)
		{
			errorProv.SetError(tbObiektEw, string.Empty);
		}

		#region Walidacja DNW

	    private void cbKodTransakcji_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (gbDNW.Visible && cbKodTransakcji.SelectedItem == null) {
				// Pusty custom mapping: text + binding ustawione na DBNull.Value, żeby DB
				// dostała NULL zamiast stringa/zera dla nieistniejącego kodu.
				cbKodTransakcji.Text = string.Empty;
				// Clearing both the text and SelectedValue before WriteValue sends DBNull to the
				// bound column.
				cbKodTransakcji.SelectedValue = DBNull.Value;
				cbKodTransakcji.DataBindings[0].WriteValue();
			}
		}

	    private void cbKodTransportu_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Wzorzec identyczny jak cbKodTransakcji i cbKodDostawy.
			if (gbDNW.Visible && cbKodTransportu.SelectedItem == null) {
				cbKodTransportu.Text = string.Empty;
				cbKodTransportu.SelectedValue = DBNull.Value;
				cbKodTransportu.DataBindings[0].WriteValue();
			}
		}

	    private void cbKodDostawy_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (gbDNW.Visible && cbKodDostawy.SelectedItem == null) {
				cbKodDostawy.Text = string.Empty;
				cbKodDostawy.SelectedValue = DBNull.Value;
				cbKodDostawy.DataBindings[0].WriteValue();
			}
		}

	    private void bindingNavi_RefreshItems(object sender, System.EventArgs e)
		{
		}

		#endregion

	    private void tbDniTermin_Enter(object sender, System.EventArgs e)
		{
			// Po wejściu w pole pokazujemy aktualną różnicę dni między terminem a datą faktury.
			if (dtpTerminZaplaty.Value != null && dtpDataFaktury.Value != null) {
				tbDniTermin.Text = ((DateTime)dtpTerminZaplaty.Value - (DateTime)dtpDataFaktury.Value).TotalDays.ToString();
			}
		}

	    private void cbWaluta_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}

	    private void cbOznKSeF_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Gdy wybrane oznaczenie > 0, maska mtbNrKSeF wyłącza się i pole pokazuje opis oznaczenia.
			// W przeciwnym razie maska jest włączona i user wpisuje własny NrKSeF.
			if (cbOznKSeF.Focused) {
				// SelectedValue is converted to a byte; 0, or no selection, means the user enters
				// the KSeF number.
				if (cbOznKSeF.SelectedItem != null && Convert.ToByte(cbOznKSeF.SelectedValue) > 0) {
					mtbNrKSeF.Enabled = false;
					mtbNrKSeF.Mask = string.Empty;
					// A null or non-string Opis shows as empty text.
					mtbNrKSeF.Text = ((DataRowView)cbOznKSeF.SelectedItem)["Opis"] as string ?? string.Empty;
				} else {
					mtbNrKSeF.Enabled = true;
					mtbNrKSeF.Text = string.Empty;
					mtbNrKSeF.Mask = _KSEFmask;
					// Only this branch writes to the binding, and only when one exists; the
					// disabled branch shows the description without writing it back.
					if (mtbNrKSeF.DataBindings.Count > 0) {
						mtbNrKSeF.DataBindings[0].WriteValue();
					}
				}
			}
		}

	    protected override void Dispose(bool disposing)
		{
			// The components container is disposed only on explicit disposal, before the base form
			// releases its own resources.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
