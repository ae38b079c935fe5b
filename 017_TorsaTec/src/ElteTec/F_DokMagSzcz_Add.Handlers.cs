using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ElteTec
{
	partial class F_DokMagSzcz_Add
	{
		private void btnNr_Click(object sender, EventArgs e)
		{
			drv["LP"] = GetNewLP();
			bs.ResetCurrentItem();
		}

		private void btnIndeks_Click(object sender, EventArgs e)
		{
			WyszukajIndeks();
		}

		private void btnIndeksAdd_Click(object sender, EventArgs e)
		{
			AddNewIndeks();
		}

		private void btnCalcPrice_Click(object sender, EventArgs e)
		{
			using (lanroVio.F_Calculator calc = new lanroVio.F_Calculator())
			{
				calc.ShowDialog();
				// The result is rounded to 2 places for a price; the quantity handlers round to 3.
				drv["CenaDok"] = Math.Round(calc.CalcResult(), 2);
				bs.ResetCurrentItem();
				CalculatePrices();
			}
		}

		private void cmsCalc_Kalkulator_Click(object sender, EventArgs e)
		{
			using (lanroVio.F_Calculator calc = new lanroVio.F_Calculator())
			{
				calc.ShowDialog();
				drv["Ilosc"] = Math.Round(calc.CalcResult(), 3);
				bs.ResetCurrentItem();
			}
		}

		private void cmsCalc_Opakowania_Click(object sender, EventArgs e)
		{
			if (tbIndeks.TextLength > 0 && cbWK.SelectedItem != null)
			{
				using (TorsaTec.F_Indeks_WyliczIlosc frm = new TorsaTec.F_Indeks_WyliczIlosc(Convert.ToInt16(cbWK.SelectedValue), tbIndeks.Text))
				{
					frm.Location = btnCalcIlosc.PointToScreen(Point.Empty);
					if (frm.ShowDialog() == DialogResult.OK)
					{
						drv["Ilosc"] = Math.Round(frm.CalcResult, 3);
						bs.ResetCurrentItem();
					}
				}
			}
		}

		private void tbCena_TextChanged(object sender, EventArgs e)
		{
			// The Focused checks keep the recalculation from firing when code or binding sets the
			// text, which would otherwise make price and discount update each other over and over.
			if (tbCena.Focused)
				CalculatePrices();
		}

		private void tbUpust_TextChanged(object sender, EventArgs e)
		{
			if (tbUpust.Focused)
				CalculatePrices();
		}

		private void tbCenaPoUp_TextChanged(object sender, EventArgs e)
		{
			if (tbCenaPoUp.Focused)
				CalculateDiscount();
		}

		private void tbCenaPoUpZVAT_TextChanged(object sender, EventArgs e)
		{
			if (tbCenaPoUpZVAT.Focused)
				CalculateDiscount2();
		}

		private void tbIlosc_Leave(object sender, EventArgs e)
		{
			bool kartotekaTyp2 = false;
			if (cbWK.SelectedItem != null)
				kartotekaTyp2 = Convert.ToInt16(((DataRowView)cbWK.SelectedItem)["TypKartoteki"]) == 2;

			// With the customer quantity field hidden, the customer quantity follows the entered
			// quantity as is; otherwise it is recalculated from the quantity.
			if (!tbIloscKlienta.Visible)
				drv["IloscKlienta"] = tbIlosc.Text;
			else
				CalculateQuantity(true);

			// A negative quantity: stock card type 2 or MetodaRozchodu 4 never pick deliveries.
			// Otherwise deliveries are chosen, with the argument false for Rodzaj 1 and true for
			// other types.
			if (tbIlosc.TextAsDecimal() < decimal.Zero)
			{
				if (kartotekaTyp2 || Convert.ToInt32(dokInfo.Rows[0]["MetodaRozchodu"]) == 4)
				{
					btnDostawy.Enabled = false;
					return;
				}
				btnDostawy.Enabled = true;
				if (Convert.ToInt16(dokInfo.Rows[0]["Rodzaj"]) == 1)
				{
					WybierzDostawy(false);
					return;
				}
				WybierzDostawy(true);
				return;
			}

			// With MetodaRozchodu 3 on a type other than 1, a positive quantity opens delivery
			// selection at once and zero disables the button.
			if (Convert.ToInt32(dokInfo.Rows[0]["MetodaRozchodu"]) == 3 && Convert.ToInt16(dokInfo.Rows[0]["Rodzaj"]) != 1)
			{
				if (tbIlosc.TextAsDecimal() > decimal.Zero)
				{
					btnDostawy.Enabled = true;
					WybierzDostawy(false);
					return;
				}
				btnDostawy.Enabled = false;
				return;
			}

			if (kartotekaTyp2 || Convert.ToInt32(dokInfo.Rows[0]["MetodaRozchodu"]) == 4)
			{
				btnDostawy.Enabled = false;
				return;
			}
			btnDostawy.Enabled = true;
		}

		private void cbWK_SelectionChangeCommitted(object sender, EventArgs e)
		{
		}

		private void cbWK_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Runs only for a change the user makes, not for one made by binding or code. Changing
			// the stock card makes the item, quantities, delivery and prices invalid, so they are
			// reset.
			if (!cbWK.Focused)
				return;

			if (cbWK.SelectedItem != null)
			{
				// The selection is pushed into the row before it is cleared and SetIndeksInfo
				// reads it.
				cbWK.DataBindings[0].WriteValue();
				frmSettings.SetSettingValue(this, "WK", Convert.ToInt16(cbWK.SelectedValue).ToString());
				drv["Indeks"] = DBNull.Value;
				drv["IndeksKlienta"] = DBNull.Value;
				drv["Ilosc"] = decimal.Zero;
				drv["IloscKlienta"] = decimal.Zero;
				drv["ID_Dostawy"] = DBNull.Value;
				drv["CenaDok"] = decimal.Zero;
				drv["CenaEwid"] = decimal.Zero;
				bs.ResetCurrentItem();
				SetIndeksInfo(Convert.ToInt16(cbWK.SelectedValue), tbIndeks.Text);
			}
		}

		private void btnDostawy_Click(object sender, EventArgs e)
		{
			WybierzDostawy(true);
		}

		private void cmsCeny_BiezaceZCennika_Click(object sender, EventArgs e)
		{
			WybierzCeny(0);
		}

		private void cmsCeny_Klienta_Click(object sender, EventArgs e)
		{
			WybierzCeny(1);
		}

		private void cmsCeny_DodajDoCennika_Click(object sender, EventArgs e)
		{
		}

		private void cmsCeny_KalkulacjaCenyZbytu_Click(object sender, EventArgs e)
		{
			if (cbWK.SelectedItem == null || tbIndeks.Text.Trim() == string.Empty)
			{
				MessageBox.Show("Wybierz kartotekę i wpisz indeks na dokumencie", "Uwaga");
				return;
			}
			if (!cmsCeny_KalkulacjaCenyZbytu.Checked)
				cmsCeny_KalkulacjaCenyZbytu.Checked = true;
			KalkulacjaCenyZbytu(Convert.ToInt16(cbWK.SelectedValue), tbIndeks.Text, (decimal)drv["CenaEwid"]);
		}

		private void cmsCeny_KalkulacjaCenyZbytuAll_Click(object sender, EventArgs e)
		{
			if (cbWK.SelectedItem == null || tbIndeks.Text.Trim() == string.Empty)
			{
				MessageBox.Show("Wybierz kartotekę i wpisz indeks na dokumencie", "Uwaga");
				return;
			}
			if (!cmsCeny_KalkulacjaCenyZbytuAll.Checked)
				cmsCeny_KalkulacjaCenyZbytuAll.Checked = true;
			KalkulacjaCenyZbytu(Convert.ToInt16(cbWK.SelectedValue), tbIndeks.Text, (decimal)drv["CenaEwid"]);
		}

		private void cmsCeny_KalkulacjaCenyZbytu_CheckedChanged(object sender, EventArgs e)
		{
			// These two menu items act as a pair: checking one unchecks the other. Setting Checked
			// fires the other handler, which settles once both values agree.
			cmsCeny_KalkulacjaCenyZbytuAll.Checked = !cmsCeny_KalkulacjaCenyZbytu.Checked;
		}

		private void cmsCeny_KalkulacjaCenyZbytuAll_CheckedChanged(object sender, EventArgs e)
		{
			cmsCeny_KalkulacjaCenyZbytu.Checked = !cmsCeny_KalkulacjaCenyZbytuAll.Checked;
		}

		private void cmsCeny_PokazCenniki_Click(object sender, EventArgs e)
		{
			NotSupportedInOtherApp();
		}

		private void btnAddKraj_Click(object sender, EventArgs e)
		{
			AddKraj();
		}

		private void btnNrZlec_Click(object sender, EventArgs e)
		{
			if (btnNrZlec.Focused)
				WyszukajNrZlecenia();
		}

		private void tbIloscKlienta_Leave(object sender, EventArgs e)
		{
			CalculateQuantity(false);
		}

		private void tbIndeks_Enter(object sender, EventArgs e)
		{
			lastIndeks = tbIndeks.Text;
		}

		private void tbIndeks_Leave(object sender, EventArgs e)
		{
			// Quantity, prices and delivery are reset only when the item really changed, so
			// leaving the field without an edit keeps them.
			if (lastIndeks != tbIndeks.Text)
			{
				tbIndeks.DataBindings[0].WriteValue();
				drv["Ilosc"] = decimal.Zero;
				drv["CenaDok"] = decimal.Zero;
				drv["CenaEwid"] = decimal.Zero;
				drv["ID_Dostawy"] = DBNull.Value;
				bs.ResetCurrentItem();
			}
			SetIndeksInfo(cbWK.SelectedItem == null ? (short)-1 : Convert.ToInt16(cbWK.SelectedValue), tbIndeks.Text);
		}

		private void btnNrPartii_Click(object sender, EventArgs e)
		{
			GenerujNrPartii();
		}

		private void tbIlosc_TextChanged(object sender, EventArgs e)
		{
			CalculateQuantity(true);
		}

		private void cbIndeksKlienta_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cbIndeksKlienta.Focused)
				CalculateQuantity(true);
		}

		private void tbIloscKlienta_TextChanged(object sender, EventArgs e)
		{
			CalculateQuantity(false);
		}

		private void tbLP_Validating(object sender, CancelEventArgs e)
		{
			e.Cancel = tbLP.TextAsInt() == 0;
			if (e.Cancel)
			{
				errorProv.SetError(tbLP, "Błędna wartość LP");
				return;
			}
			// A duplicate is any other line of the same document with this LP; when _IDPoz is -1
			// (new line) every existing line counts, otherwise the line being edited is excluded
			// so it can keep its own number.
			e.Cancel = Convert.ToInt32(lanroVio.CommonInfo.ReturnSingleValueFromSQL(string.Format("select COUNT(*) from tblDokMagSzcz WHERE ID_DokMag={0} AND LP={1} AND (ID <> {2} OR {2} = -1)", _IDDok, tbLP.TextAsInt(), _IDPoz))) > 0;
			if (e.Cancel)
				errorProv.SetError(tbLP, "Powtórzona wartość LP");
		}

		private void tbLP_Validated(object sender, EventArgs e)
		{
			errorProv.SetError(tbLP, string.Empty);
		}

		private void cbWK_Validating(object sender, CancelEventArgs e)
		{
			e.Cancel = cbWK.SelectedItem == null;
			if (e.Cancel)
				errorProv.SetError(cbWK, "Kartoteka musi być wybrana");
		}

		private void cbWK_Validated(object sender, EventArgs e)
		{
			errorProv.SetError(cbWK, string.Empty);
		}

		private void tbIndeks_Validating(object sender, CancelEventArgs e)
		{
			e.Cancel = tbIndeks.TextLength == 0;
			if (e.Cancel)
			{
				errorProv.SetError(tbIndeks, "Indeks musi być wybrany");
				return;
			}
			e.Cancel = !SprawdzIndeks(cbWK.SelectedItem == null ? (short)-1 : Convert.ToInt16(cbWK.SelectedValue), tbIndeks.Text);
			if (e.Cancel)
				errorProv.SetError(tbIndeks, "Nie znaleziono takiego indeksu");
		}

		private void tbIndeks_Validated(object sender, EventArgs e)
		{
			errorProv.SetError(tbIndeks, string.Empty);
		}

		private void cbVAT_Validating(object sender, CancelEventArgs e)
		{
			e.Cancel = cbVAT.SelectedItem == null;
			if (e.Cancel)
				errorProv.SetError(cbVAT, "Wybierz stawkę VAT");
		}

		private void cbVAT_Validated(object sender, EventArgs e)
		{
			errorProv.SetError(cbVAT, string.Empty);
		}

		private void tbCena_Validating(object sender, CancelEventArgs e)
		{
			e.Cancel = tbCena.TextLength == 0;
			if (e.Cancel)
			{
				errorProv.SetError(tbCena, "Cena musi być wpisana, może być 0");
				return;
			}
			// For Rodzaj 1, or Rodzaj 2 with a negative quantity, the record price is the document
			// price times the exchange rate, with a missing rate taken as 1. Example: 10.00 at
			// 4.2150 gives 42.15.
			if (Convert.ToInt16(dokInfo.Rows[0]["Rodzaj"]) == 1 || Convert.ToInt16(dokInfo.Rows[0]["Rodzaj"]) == 2 && tbIlosc.TextAsDecimal() < decimal.Zero)
			{
				decimal cenaEwid = Math.Round(tbCena.TextAsDecimal() * (dokInfo.Rows[0]["Kurs"] == DBNull.Value ? 1.0m : Convert.ToDecimal(dokInfo.Rows[0]["Kurs"])), 2);
				drv["CenaEwid"] = cenaEwid;
				tbCenaEwid.Text = cenaEwid.ToString("N2");
			}
		}

		private void tbCena_Validated(object sender, EventArgs e)
		{
			errorProv.SetError(tbCena, string.Empty);
		}

		private void tbIlosc_Validating(object sender, CancelEventArgs e)
		{
			bool kartotekaTyp2 = false;
			if (cbWK.SelectedItem != null)
				kartotekaTyp2 = Convert.ToInt16(((DataRowView)cbWK.SelectedItem)["TypKartoteki"]) == 2;

			e.Cancel = tbIlosc.TextAsDecimal() == decimal.Zero || cbWK.SelectedItem == null;
			if (e.Cancel)
			{
				errorProv.SetError(tbIlosc, string.Format("Ilość musi być wpisana i wybrane WK, wpisano ilość: {0}, WK = {1}", tbIlosc.TextAsDecimal(), cbWK.SelectedItem == null ? string.Empty : Convert.ToInt16(cbWK.SelectedValue).ToString()));
				return;
			}

			// Rodzaj 1 always takes this branch; any other document type takes it only for a
			// negative quantity (a return). Everything else is an issue and goes to the stock
			// checks below.
			if (Convert.ToInt16(dokInfo.Rows[0]["Rodzaj"]) == 1 || Convert.ToInt16(dokInfo.Rows[0]["Rodzaj"]) != 1 && tbIlosc.TextAsDecimal() < decimal.Zero)
			{
				if (kartotekaTyp2)
				{
					tbCenaEwid.Enabled = false;
				}
				else
				{
					// Record price can be typed in only for a negative quantity on a type other
					// than 1 that has no delivery chosen; on Rodzaj 1 it stays disabled.
					tbCenaEwid.Enabled = Convert.ToInt16(dokInfo.Rows[0]["Rodzaj"]) != 1 && tbIlosc.TextAsDecimal() < decimal.Zero && drv["ID_Dostawy"] == DBNull.Value;

					if (tbCenaEwid.Enabled && panNrPartii.Visible)
					{
						if (Convert.ToBoolean(dokInfo.Rows[0]["ProwadzicPartie"]))
						{
							// A lot number is generated on its own only for a new line, so an
							// edited line keeps its lot.
							btnNrPartii.Enabled = true;
							tbNrPartii.Enabled = true;
							if (_IDPoz == -1)
								GenerujNrPartii();
						}
						else
						{
							btnNrPartii.Enabled = false;
							tbNrPartii.Enabled = false;
						}
					}

					if (tbCenaEwid.Enabled && panTerminPrzydDoSpoz.Visible)
					{
						if (Convert.ToBoolean(dokInfo.Rows[0]["ProwadzicPartie"]) || Convert.ToInt16(dokInfo.Rows[0]["MetodaRozchodu"]) == 4)
							panTerminPrzydDoSpoz.Enabled = true;
						else
							panTerminPrzydDoSpoz.Enabled = false;
					}

					if (tbCenaEwid.Enabled && panNrZezw.Visible)
					{
						if (Convert.ToBoolean(dokInfo.Rows[0]["ProwadzicPartie"]) || Convert.ToInt16(dokInfo.Rows[0]["MetodaRozchodu"]) == 4)
							panNrZezw.Enabled = true;
						else
							panNrZezw.Enabled = false;
					}

					if (tbCenaEwid.Enabled && panIDKrajuPochTowaru.Visible)
					{
						if (Convert.ToBoolean(dokInfo.Rows[0]["ProwadzicPartie"]) || Convert.ToInt16(dokInfo.Rows[0]["MetodaRozchodu"]) == 4)
							panIDKrajuPochTowaru.Enabled = true;
						else
							panIDKrajuPochTowaru.Enabled = false;
					}

					if (_IDPoz == -1)
					{
						// A new line starts with its whole quantity still in stock, so Stan equals
						// the entered quantity.
						drv["Stan"] = tbIlosc.TextAsDecimal();
					}
					else
					{
						// Editing an existing line: the new quantity may not drop below what has
						// already been taken out of it (Ilosc minus Stan). Example: Ilosc 10, Stan
						// 4 means 6 went out, so entering 5 is refused and 6 or more is accepted.
						e.Cancel = Convert.ToDecimal(drv["Ilosc"]) - Convert.ToDecimal(drv["Stan"]) > tbIlosc.TextAsDecimal();
						// With MetodaRozchodu 4 the shortfall is not reported and the check does
						// not stop here; Stan is still overwritten below, but e.Cancel stays true
						// and keeps focus in the field.
						if (e.Cancel && Convert.ToInt16(dokInfo.Rows[0]["MetodaRozchodu"]) != 4)
						{
							errorProv.SetError(tbIlosc, string.Format("Poprawa ilości możliwa jedynie do wysokości {0:N3} tej dostawy", Convert.ToDecimal(drv["Ilosc"]) - Convert.ToDecimal(drv["Stan"])));
							return;
						}
						drv["Stan"] = tbIlosc.TextAsDecimal();
					}
				}
			}
			else
			{
				// Record price is cleared first; for issues it is filled from the delivery only
				// when the stock checks pass.
				drv["CenaEwid"] = decimal.Zero;
				if (Convert.ToInt16(((DataRowView)cbWK.SelectedItem)["TypKartoteki"]) == 1)
				{
					if (Convert.ToInt16(dokInfo.Rows[0]["MetodaRozchodu"]) == 1 || Convert.ToInt16(dokInfo.Rows[0]["MetodaRozchodu"]) == 2 || Convert.ToInt16(dokInfo.Rows[0]["MetodaRozchodu"]) == 5)
					{
						decimal iloscRez = decimal.Zero;
						if (LiczRez && cbWK.SelectedItem != null && tbIndeks.TextLength > 0)
						{
							if (dokInfo.Rows[0]["ID_Zamowienia"] != DBNull.Value)
							{
								// The reservation is lowered by what the linked order still has
								// open for this stock card and item (ordered minus realised), so
								// this document's own order does not block itself.
								iloscRez = Convert.ToDecimal(lanroVio.CommonInfo.ReturnSingleValueFromSQL($"select SUM(ZS.IloscZamawiana-ISNULL(ZS.IloscZrealizowana,0)) AS IloscZam from tblZamowienia ZA \r\nLEFT JOIN tblZamowieniaSzcz ZS ON ZS.MainUID=ZA.UID WHERE ZA.Nr={Convert.ToInt32(dokInfo.Rows[0]["ID_Zamowienia"])} AND ZS.WK ={Convert.ToInt16(drv["WK"])} AND ZS.Indeks='{((string)drv["Indeks"]).Replace("'", "''")}'"));
								iloscRez = tbStanRez.TextAsDecimal() - iloscRez;
							}
							else
							{
								iloscRez = tbStanRez.TextAsDecimal();
							}
							// Negative reservation is clamped to zero so it can never add stock.
							if (iloscRez < decimal.Zero)
								iloscRez = decimal.Zero;
						}

						if (_IDPoz == -1)
						{
							// The entered quantity plus the reserved quantity must fit in the
							// current stock. Example: stock 10, reserved 3, quantity 8 fails
							// because 8 + 3 > 10. The message shows only quantity minus stock and
							// leaves the reservation out.
							e.Cancel = tbBiezacyStan.TextAsDecimal() < tbIlosc.TextAsDecimal() + iloscRez;
							if (e.Cancel)
							{
								errorProv.SetError(tbIlosc, string.Format("Dostępny stan jest mniejszy niż wpisana ilość o {0:0.000}", tbIlosc.TextAsDecimal() - tbBiezacyStan.TextAsDecimal()));
								return;
							}
						}
						else if (Convert.ToDecimal(drv.Row["Ilosc", DataRowVersion.Original]) < tbIlosc.TextAsDecimal())
						{
							// Raising the quantity on an existing line is checked against the
							// stock of its own delivery; when that Stan is NULL the delivery
							// counts as empty.
							object stan = lanroVio.CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT Stan FROM tblDokMagSzcz WHERE ID = {0}", Convert.ToDecimal(drv["ID_Dostawy"])));
							// The delivery must cover the increase over the original quantity plus
							// the reservation. Example: delivery Stan 5, original 4, new 8,
							// reserved 2 gives 5 - (4 + 2) = -1, so it is refused by 1.
							decimal stanDostawy = (stan == DBNull.Value ? decimal.Zero : Convert.ToDecimal(stan)) - (tbIlosc.TextAsDecimal() - Convert.ToDecimal(drv.Row["Ilosc", DataRowVersion.Original]) + iloscRez);
							e.Cancel = stanDostawy < decimal.Zero;
							if (e.Cancel)
							{
								errorProv.SetError(tbIlosc, string.Format("Stan bieżącej dostawy jest mniejszy niż wpisana ilość o {0:0.000}", -stanDostawy));
								return;
							}
						}

						// Issue lines get their record price from the current delivery, looked up
						// by warehouse, stock card, item and issue method, at rate 1.
						drv["CenaEwid"] = TorsaTec.P88Obrot_HelpersClass.BiezacaCenaDostawy(Convert.ToInt16(dokInfo.Rows[0]["Nr_Mag"]), cbWK.SelectedItem == null ? (short)-1 : Convert.ToInt16(cbWK.SelectedValue), tbIndeks.Text, Convert.ToInt32(dokInfo.Rows[0]["MetodaRozchodu"]), "", 1.0m);
						// drv was written directly, so the bound text box has to re-read the value
						// to show it.
						tbCenaEwid.DataBindings[0].ReadValue();
						if (przenosOpis)
						{
							drv["Opis"] = TorsaTec.P88Obrot_HelpersClass.BiezacyRozchodOpis(Convert.ToInt16(dokInfo.Rows[0]["Nr_Mag"]), cbWK.SelectedItem == null ? (short)-1 : Convert.ToInt16(cbWK.SelectedValue), tbIndeks.Text, Convert.ToInt32(dokInfo.Rows[0]["MetodaRozchodu"]));
							if (tbOpis.DataBindings.Count > 0)
								tbOpis.DataBindings[0].ReadValue();
						}
					}
				}
			}
			CalculatePrices();
		}

		private void tbIlosc_Validated(object sender, EventArgs e)
		{
			errorProv.SetError(tbIlosc, string.Empty);
		}

		private void tbNrZlecenia_Validating(object sender, CancelEventArgs e)
		{
			if (!panNrZlec.Visible)
				return;

			if (Convert.ToBoolean(dokInfo.Rows[0]["KontrolaZlecen"]))
			{
				e.Cancel = tbNrZlecenia.TextLength == 0;
				if (e.Cancel)
				{
					errorProv.SetError(tbNrZlecenia, "Numer zlecenia jest wymagany w tym magazynie");
					return;
				}
				e.Cancel = Convert.ToInt32(lanroVio.CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT COUNT(*) FROM tslNryZlecen WHERE NrZlecenia='{0}'", tbNrZlecenia.Text.Replace("'", "''")))) == 0;
				if (e.Cancel)
				{
					errorProv.SetError(tbNrZlecenia, "Taki numer zlecenia nie istnieje");
					return;
				}
			}
			// The order number is kept whenever the check passes, including when order control is
			// off.
			nrZlec = tbNrZlecenia.Text;
		}

#if !ELTETEC
		// 018's program builds its own copy of the members below (P88_Obrot/F_DokMagSzcz_Add.cs, whose Palety button opens the pallets).
		private void tbNrZlecenia_Validated(object sender, EventArgs e)
		{
			errorProv.SetError(tbNrZlecenia, string.Empty);
		}

		private void tbUpust_Validating(object sender, CancelEventArgs e)
		{
			if (!tbUpust.Visible)
				return;

			e.Cancel = tbUpust.TextLength == 0;
			if (e.Cancel)
			{
				errorProv.SetError(tbUpust, "Upust nie może być pusty, moze być 0");
				return;
			}
			// A discount of 100 or more is refused; 100 would give a zero price.
			if (tbUpust.TextAsDecimal() >= 100m)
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
			// With MetodaRozchodu 4 a zero record price is allowed; otherwise it must be positive.
			if (Convert.ToInt16(dokInfo.Rows[0]["MetodaRozchodu"]) == 4)
				return;

			e.Cancel = tbCenaEwid.TextAsDecimal() <= decimal.Zero;
			if (e.Cancel)
				errorProv.SetError(tbCenaEwid, "Cena ewidencyjna musi być podana");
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
			if (!cbIndeksKlienta.Visible)
				return;

			// Free text that does not match an entry in the list is refused; an empty box is
			// allowed.
			e.Cancel = cbIndeksKlienta.Text != string.Empty && cbIndeksKlienta.SelectedItem == null;
			if (e.Cancel)
				errorProv.SetError(cbIndeksKlienta, "Błędny indeks klienta");
		}

		private void cbIndeksKlienta_SelectedValueChanged(object sender, EventArgs e)
		{
			errorProv.SetError(cbIndeksKlienta, string.Empty);
		}

		private void tbNrPartii_Validating(object sender, CancelEventArgs e)
		{
			// The duplicate lot check is skipped when the field is off or empty, for
			// MetodaRozchodu 4, or when the document allows duplicate lots.
			if (!tbNrPartii.Enabled || tbNrPartii.Text == string.Empty || Convert.ToInt16(dokInfo.Rows[0]["MetodaRozchodu"]) == 4 || Convert.ToBoolean(dokInfo.Rows[0]["DuplikatyPartii"]))
				return;

			// Only delivery lines (no ID_Dostawy) are searched. The line stays in error only if
			// the user answers Yes to correcting it; No keeps the repeated lot.
			string sql = $"select COUNT(*) from tblDokMagSzcz DS WHERE ID_Dostawy IS NULL AND ID<>{_IDPoz} AND NrPartii='{tbNrPartii.Text.Replace("'", "''")}'";
			if (Convert.ToInt32(lanroVio.CommonInfo.ReturnSingleValueFromSQL(sql)) > 0 && sellaVex.MsgBox.YesNo("Taki numer partii już istnieje, chcesz poprawić?", "Uwaga"))
			{
				errorProv.SetError(tbNrPartii, "Powtórzony numer partii");
				e.Cancel = true;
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
			int nextID = frmDokMagSzcz.NextPos();
			// Nothing reloads when there is no other line (-1) or the neighbour is this same line.
			// Bindings are cleared before OpenData replaces the row so they do not point at the
			// old one.
			if (nextID != -1 && _IDPoz != nextID)
			{
				_IDPoz = nextID;
				ClearBindings(this);
				OpenData();
				BindData();
				CalculatePrices();
			}
		}

		private void btnPrev_Click(object sender, EventArgs e)
		{
			int prevID = frmDokMagSzcz.PrevPos();
			if (prevID != -1 && _IDPoz != prevID)
			{
				_IDPoz = prevID;
				ClearBindings(this);
				OpenData();
				BindData();
				CalculatePrices();
			}
		}

		private void btnPalety_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true jeżeli zarządzane zasoby powinny zostać faktycznie zwolnione; w przeciwnym razie false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
#endif
	}
}
