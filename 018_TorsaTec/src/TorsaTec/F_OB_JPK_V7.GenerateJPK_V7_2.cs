/*
 * Builds one JPK_V7M or JPK_V7K XML document for a single month from the form's controls, the
 * rowJK company row and the loaded sales and purchase document lists. It then either writes the
 * XML to a file the user picks or stores it through SaveXMLToDatabase. The header and Podmiot1
 * sections are always filled. A declaration section with rounded totals is added only in some
 * cases: always for the monthly form, and for the quarterly form only in a quarter-end month,
 * unless the filing is an rbKorektaEw correction. A records section with one row per document is
 * added unless the filing is an rbKorektaDek correction. Both sections load each document's VAT
 * lines from the database separately, so each document is queried twice when both are built.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using lanroVio;
namespace TorsaTec;

public partial class F_OB_JPK_V7 : Form
{
	/// <summary>
	/// Takes no arguments and works only through form fields. rb7M selects between v (monthly) and
	/// f (quarterly), and only the selected object is filled and serialized. It writes the shared
	/// fields dtNaglowek, dtVAT, dtVATZakupy and dtGTU as it goes.
	/// </summary>
	private void GenerateJPK_V7_2()
	{
		// The period runs from the first to the last day of the chosen month. For month 2 of a
		// leap year, AddMonths(1).AddDays(-1) lands on the 29th. The period is used only when the
		// XML is stored in the database.
		DateTime start = new DateTime(tbRok.TextAsInt(), tbMies.TextAsInt(), 1);
		DateTime end = start.AddMonths(1).AddDays(-1.0);
		// The form stays disabled while the loops below call Application.DoEvents. That stops the
		// user starting a second run or changing the inputs halfway through.
		base.Enabled = false;
		// Both objects are created so that either can be referenced later. Only the one matching
		// rb7M receives a Naglowek, a Podmiot1 and the optional sections.
		JPK_V7M_2.JPK_V7M v = new JPK_V7M_2.JPK_V7M();
		JPK_V7M_2.JPK_V7K f = new JPK_V7M_2.JPK_V7K();
		JPK_V7M_2.TNaglowek n = new JPK_V7M_2.TNaglowek();
		if (rb7M.Checked)
		{
			v = new JPK_V7M_2.JPK_V7M();
			n.KodFormularza = new JPK_V7M_2.TNaglowekKodFormularza();
			n.WariantFormularza = 2;
			n.DataWytworzeniaJPK = DateTime.Now;
			JPK_V7M_2.TCelZlozenia c = new JPK_V7M_2.TCelZlozenia();
			// CelZlozenia is 1 when rbZlozenie is checked. Any other choice, either correction
			// radio button, gives 2.
			if (rbZlozenie.Checked)
			{
				c.Value = 1;
			}
			else
			{
				c.Value = 2;
			}
			n.CelZlozenia = c;
			n.NazwaSystemu = CommonInfo.ModuleName + "-Net";
			// Convert.ToUInt16 and Convert.ToSByte throw on text that is not a number or is out of
			// range. Such an error escapes this method, because it occurs before the try block.
			n.Rok = Convert.ToUInt16(tbRok.Text);
			n.Miesiac = Convert.ToSByte(tbMies.Text);
			// Company data is read from the selected unit's row, which SaveIt checked.
			n.KodUrzedu = (string)rowJK["KodU"];
			v.Naglowek = n;
		}
		else
		{
			f = new JPK_V7M_2.JPK_V7K();
			JPK_V7M_2.TNaglowekKodFormularza k = new JPK_V7M_2.TNaglowekKodFormularza();
			// For the quarterly form the form code attributes are filled in explicitly here. The
			// monthly branch above leaves its TNaglowekKodFormularza as constructed.
			k.kodSystemowy = "JPK_V7K (2)";
			k.wersjaSchemy = "1-0E";
			k.Value = "JPK_VAT";
			n.KodFormularza = k;
			n.WariantFormularza = 2;
			n.DataWytworzeniaJPK = DateTime.Now;
			JPK_V7M_2.TCelZlozenia c2 = new JPK_V7M_2.TCelZlozenia();
			if (rbZlozenie.Checked)
			{
				c2.Value = 1;
			}
			else
			{
				c2.Value = 2;
			}
			n.CelZlozenia = c2;
			n.NazwaSystemu = CommonInfo.ModuleName + "-Net";
			n.Rok = Convert.ToUInt16(tbRok.Text);
			n.Miesiac = Convert.ToSByte(tbMies.Text);
			n.KodUrzedu = (string)rowJK["KodU"];
			f.Naglowek = n;
		}
		// {0} is filled with one purchase document ID through string.Format. ISNULL turns missing
		// amounts into 0, so the (decimal) casts in the purchase loops never see DBNull.
		string dokZakupoweSQLQuery = "select VS.VAT, ISNULL(VS.Kwota,0) AS Kwota, ISNULL(VS.KwotaVAT, 0) AS KwotaVAT, VS.GrupaVAT, VT.OdwrotneObciazenie from tblRejestrVatSzcz VS\r\n                            INNER JOIN tslVAT VT ON VT.VAT = VS.VAT\r\n                            WHERE ID_RejestrVAT={0} ORDER BY VS.VAT";
		JPK_V7M_2.JPKPodmiot1 p1 = new JPK_V7M_2.JPKPodmiot1();
		// The OsobaFizyczna column picks exactly one of the two Podmiot1 branches. A person needs
		// a first name, surname and birth date, while a company needs only its full name.
		if ((bool)rowJK["OsobaFizyczna"])
		{
			JPK_V7M_2.JPKPodmiot1OsobaFizyczna o = new JPK_V7M_2.JPKPodmiot1OsobaFizyczna();
			// "as string" turns DBNull into null, which becomes an empty string. Dashes and spaces
			// are then removed, so "123-456 78 90" becomes "1234567890".
			o.NIP = ((rowJK["NIP"] as string) ?? string.Empty).Replace("-", "").Replace(" ", "");
			o.ImiePierwsze = (string)rowJK["ImieF"];
			o.Nazwisko = (string)rowJK["NazwiskoF"];
			o.DataUrodzenia = (DateTime)rowJK["DataUrodzeniaF"];
			o.Email = (string)rowJK["EMAIL"];
			// The phone number is optional. Casting DBNull to string would throw, so the value is
			// copied only when present.
			if (rowJK["Telefon"] != DBNull.Value)
			{
				o.Telefon = (string)rowJK["Telefon"];
			}
			p1.OsobaFizyczna = o;
		}
		else
		{
			JPK_V7M_2.JPKPodmiot1OsobaNiefizyczna niefizyczna = new JPK_V7M_2.JPKPodmiot1OsobaNiefizyczna();
			niefizyczna.NIP = ((rowJK["NIP"] as string) ?? string.Empty).Replace("-", "").Replace(" ", "");
			niefizyczna.PelnaNazwa = (string)rowJK["NazwaFirmy"];
			niefizyczna.Email = (string)rowJK["EMAIL"];
			if (rowJK["Telefon"] != DBNull.Value)
			{
				niefizyczna.Telefon = (string)rowJK["Telefon"];
			}
			p1.OsobaNiefizyczna = niefizyczna;
		}
		if (rb7M.Checked)
		{
			v.Podmiot1 = p1;
		}
		else
		{
			f.Podmiot1 = p1;
		}
		bool isLastPeriodMont = false;
		// The trimmed text is compared literally, so "03" is not treated as a quarter-end month,
		// while " 3 " is.
		if (tbMies.Text.Trim() == "3" || tbMies.Text.Trim() == "6" || tbMies.Text.Trim() == "9" || tbMies.Text.Trim() == "12")
		{
			isLastPeriodMont = true;
		}
		// The flag decides whether the declaration is built. The quarterly form gets one only in
		// months 3, 6, 9 and 12. A correction with rbKorektaEw checked gets none, whatever the
		// form type.
		bool flag = true;
		if (rb7K.Checked && !isLastPeriodMont)
		{
			flag = false;
		}
		if (!rbZlozenie.Checked && rbKorektaEw.Checked)
		{
			flag = false;
		}
		if (flag)
		{
			JPK_V7M_2.TDeklaracja dekl = new JPK_V7M_2.TDeklaracja();
			JPK_V7M_2.TNaglowekDekl naglDekl = new JPK_V7M_2.TNaglowekDekl();
			JPK_V7M_2.TNaglowekKodFormularzaDekl kodFormularzaDekl = new JPK_V7M_2.TNaglowekKodFormularzaDekl();
			if (rb7M.Checked)
			{
				// For the monthly form only the variant is set. The quarterly branch also fills
				// KodFormularzaDekl and the quarter.
				naglDekl.WariantFormularzaDekl = 22;
			}
			else
			{
				kodFormularzaDekl.kodSystemowy = "VAT-7K (16)";
				kodFormularzaDekl.kodPodatku = "VAT";
				kodFormularzaDekl.rodzajZobowiazania = "Z";
				kodFormularzaDekl.wersjaSchemy = "1-0E";
				kodFormularzaDekl.Value = "VAT-7K";
				naglDekl.KodFormularzaDekl = kodFormularzaDekl;
				naglDekl.WariantFormularzaDekl = 16;
				// This is reached only in quarter-end months, because of the flag above. Month 3
				// keeps the default of 1, and months 6, 9 and 12 give 2, 3 and 4.
				sbyte kwartal = 1;
				if (tbMies.Text.Trim() == "6")
				{
					kwartal = 2;
				}
				else if (tbMies.Text.Trim() == "9")
				{
					kwartal = 3;
				}
				else if (tbMies.Text.Trim() == "12")
				{
					kwartal = 4;
				}
				naglDekl.Kwartal = kwartal;
			}
			dekl.NaglowekDekl = naglDekl;
			JPK_V7M_2.TPozycjeSzczegolowe ps = new JPK_V7M_2.TPozycjeSzczegolowe();
			// The sales totals are kept as decimals across all documents. They are rounded to
			// whole numbers only once, when copied into ps below.
			decimal P10_wartoscdostaw_TP = 0m;
			decimal P13_transDostawyTowarowWEWN_1_Netto = 0m;
			decimal P15_wysEksportaTowarow_1_Netto = 0m;
			decimal P16_wysEksportaTowarow_1_PodatekNalezny = 0m;
			decimal P17_wysEksportaUslug_1_Netto = 0m;
			decimal P18_wysEksportaUslug_1_PodatekNalezny = 0m;
			decimal P19_1_Netto = 0m;
			decimal P20_1_PodatekNalezny = 0m;
			decimal sprzedazWD_Netto = 0m;
			decimal coPonizejKasy = 0m;
			decimal P21_dostawyTowarowRozliczOdwrotneObciazenie_1_Netto = 0m;
			decimal podatekNaliczony_1 = 0m;
			decimal podatekNaliczony_2 = 0m;
			int podatekNaliczony_3 = 0;
			int podatekNalezny_2 = 0;
			int podatekDoOdliczenia_12_71 = 0;
			int kwotaDoRozliczenia = 0;
			int kwotaDoPrzeniesienia = 0;
			// First sales pass, used only for the declaration totals. For each document the header
			// and VAT lines come from stored procedures keyed by the document ID.
			for (int j = 0; j < dtListaDokSprz.Rows.Count; j++)
			{
				int id = Convert.ToInt32(dtListaDokSprz.Rows[j]["ID"]);
				dtNaglowek = CommonInfo.OpenSQLDataTable($"exec sp_DokSprz_Widok {id}");
				dtVAT = CommonInfo.OpenSQLDataTable($"exec sp_DokSprzSzcz_VAT {id}");
				bool vatRozliczanyNormalnie = true;
				string typ = (string)dtNaglowek.Rows[0]["Typ"];
				// For FEX, KEX, FWD and KWD documents the VAT code is not looked at. Their net
				// amounts go to the FWD/KWD total or to coPonizejKasy instead.
				switch (typ)
				{
				case "FEX":
				case "KEX":
				case "FWD":
				case "KWD":
					vatRozliczanyNormalnie = false;
					break;
				default:
					vatRozliczanyNormalnie = true;
					break;
				}
				for (int i = 0; i < dtVAT.Rows.Count; i++)
				{
					if (vatRozliczanyNormalnie)
					{
						// The code is trimmed and upper-cased first, so " zw" matches "ZW". Each
						// amount added is the current value minus its WartoscByloWalMag
						// counterpart.
						switch (((string)dtVAT.Rows[i]["VAT"]).Trim().ToUpper())
						{
						case "ZW":
							P10_wartoscdostaw_TP += (decimal)dtVAT.Rows[i]["WartoscWalMag"] - (decimal)dtVAT.Rows[i]["WartoscByloWalMag"];
							break;
						case "0":
							P13_transDostawyTowarowWEWN_1_Netto += (decimal)dtVAT.Rows[i]["WartoscWalMag"] - (decimal)dtVAT.Rows[i]["WartoscByloWalMag"];
							break;
						case "5":
							P15_wysEksportaTowarow_1_Netto += (decimal)dtVAT.Rows[i]["WartoscWalMag"] - (decimal)dtVAT.Rows[i]["WartoscByloWalMag"];
							// Tax is the gross difference minus the net difference. For example, a
							// net value of 100 with a gross value of 105, and no "Bylo" values,
							// adds 100 to P15 and 5 to P16.
							P16_wysEksportaTowarow_1_PodatekNalezny += (decimal)dtVAT.Rows[i]["WartoscZVATWalMag"] - (decimal)dtVAT.Rows[i]["WartoscZVATByloWalMag"] - ((decimal)dtVAT.Rows[i]["WartoscWalMag"] - (decimal)dtVAT.Rows[i]["WartoscByloWalMag"]);
							break;
						case "7":
						case "8":
							P17_wysEksportaUslug_1_Netto += (decimal)dtVAT.Rows[i]["WartoscWalMag"] - (decimal)dtVAT.Rows[i]["WartoscByloWalMag"];
							P18_wysEksportaUslug_1_PodatekNalezny += (decimal)dtVAT.Rows[i]["WartoscZVATWalMag"] - (decimal)dtVAT.Rows[i]["WartoscZVATByloWalMag"] - ((decimal)dtVAT.Rows[i]["WartoscWalMag"] - (decimal)dtVAT.Rows[i]["WartoscByloWalMag"]);
							break;
						case "22":
						case "23":
							P19_1_Netto += (decimal)dtVAT.Rows[i]["WartoscWalMag"] - (decimal)dtVAT.Rows[i]["WartoscByloWalMag"];
							P20_1_PodatekNalezny += (decimal)dtVAT.Rows[i]["WartoscZVATWalMag"] - (decimal)dtVAT.Rows[i]["WartoscZVATByloWalMag"] - ((decimal)dtVAT.Rows[i]["WartoscWalMag"] - (decimal)dtVAT.Rows[i]["WartoscByloWalMag"]);
							break;
						default:
						{
							// Codes that are not listed above are looked up in tslVAT. Only codes
							// flagged OdwrotneObciazenie add to the P21 total. Any other unknown
							// code, or one with no tslVAT row, adds nothing.
							DataRow[] dr = tslVAT.Select($"VAT = '{((string)dtVAT.Rows[i]["VAT"]).Trim()}'");
							if (dr.Length != 0 && (bool)dr[0]["OdwrotneObciazenie"])
							{
								P21_dostawyTowarowRozliczOdwrotneObciazenie_1_Netto += (decimal)dtVAT.Rows[i]["WartoscWalMag"] - (decimal)dtVAT.Rows[i]["WartoscByloWalMag"];
							}
							break;
						}
						}
					}
					else if ((string)dtNaglowek.Rows[0]["Typ"] == "FWD" || (string)dtNaglowek.Rows[0]["Typ"] == "KWD")
					{
						sprzedazWD_Netto += (decimal)dtVAT.Rows[i]["WartoscWalMag"] - (decimal)dtVAT.Rows[i]["WartoscByloWalMag"];
					}
					else
					{
						coPonizejKasy += (decimal)dtVAT.Rows[i]["WartoscWalMag"] - (decimal)dtVAT.Rows[i]["WartoscByloWalMag"];
					}
					// The first pass advances the progress bar once per VAT line, and the purchase
					// pass once per document. The bar is reset only before the records section.
					pbProgress.Increment(1);
					Application.DoEvents();
				}
			}
			// For each purchase document the net and VAT amounts of all its lines are summed. A
			// document with no lines adds nothing to the two totals.
			for (int k = 0; k < dtListaDokZak.Rows.Count; k++)
			{
				dtVATZakupy = CommonInfo.OpenSQLDataTable(string.Format(dokZakupoweSQLQuery, (int)dtListaDokZak.Rows[k]["ID"]));
				if (dtVATZakupy.Rows.Count > 0)
				{
					decimal kwota = 0m;
					decimal kwotaVAT = 0m;
					for (int l = 0; l < dtVATZakupy.Rows.Count; l++)
					{
						kwota += (decimal)dtVATZakupy.Rows[l]["Kwota"];
						kwotaVAT += (decimal)dtVATZakupy.Rows[l]["KwotaVAT"];
					}
					podatekNaliczony_1 += kwota;
					podatekNaliczony_2 += kwotaVAT;
				}
				pbProgress.Increment(1);
				Application.DoEvents();
			}
			// Each total is stored only when positive, so zero and negative totals leave the field
			// null. Math.Round on decimal rounds halves to even: 12.5 becomes 12 and 13.5 becomes
			// 14.
			if (P10_wartoscdostaw_TP > 0m)
			{
				ps.P_10 = (int)Math.Round(P10_wartoscdostaw_TP);
			}
			if (P13_transDostawyTowarowWEWN_1_Netto > 0m)
			{
				ps.P_13 = (int)Math.Round(P13_transDostawyTowarowWEWN_1_Netto);
			}
			if (P15_wysEksportaTowarow_1_Netto > 0m)
			{
				ps.P_15 = (int)Math.Round(P15_wysEksportaTowarow_1_Netto);
			}
			if (P16_wysEksportaTowarow_1_PodatekNalezny > 0m)
			{
				ps.P_16 = (int)Math.Round(P16_wysEksportaTowarow_1_PodatekNalezny);
			}
			if (P17_wysEksportaUslug_1_Netto > 0m)
			{
				ps.P_17 = (int)Math.Round(P17_wysEksportaUslug_1_Netto);
			}
			if (P18_wysEksportaUslug_1_PodatekNalezny > 0m)
			{
				ps.P_18 = (int)Math.Round(P18_wysEksportaUslug_1_PodatekNalezny);
			}
			if (P19_1_Netto > 0m)
			{
				ps.P_19 = (int)Math.Round(P19_1_Netto);
			}
			if (P20_1_PodatekNalezny > 0m)
			{
				ps.P_20 = (int)Math.Round(P20_1_PodatekNalezny);
			}
			if (sprzedazWD_Netto > 0m)
			{
				ps.P_21 = (int)Math.Round(sprzedazWD_Netto);
			}
			if (coPonizejKasy > 0m)
			{
				ps.P_22 = (int)Math.Round(coPonizejKasy);
			}
			if (podatekNaliczony_1 > 0m)
			{
				ps.P_42 = (int)Math.Round(podatekNaliczony_1);
			}
			if (podatekNaliczony_2 > 0m)
			{
				ps.P_43 = (int)Math.Round(podatekNaliczony_2);
			}
			// tbKwota must hold a whole number. Text such as "12,5" makes Convert.ToInt32 throw,
			// and that error is not caught.
			if (tbKwota.Text.Length > 0)
			{
				podatekDoOdliczenia_12_71 = Convert.ToInt32(tbKwota.Text);
			}
			// P_37 sums the net fields and podatekNalezny_2 sums the tax fields. Convert.ToInt32
			// on a null nullable returns 0. For example, P_10=100, P_19=1000 and P_20=230 give
			// 1100 and 230.
			if (ps.P_10.HasValue)
			{
				podatekNaliczony_3 += ps.P_10.Value;
			}
			if (ps.P_11.HasValue || ps.P_12.HasValue)
			{
				podatekNaliczony_3 += Convert.ToInt32(ps.P_11);
			}
			if (ps.P_13.HasValue || ps.P_14.HasValue)
			{
				podatekNaliczony_3 += Convert.ToInt32(ps.P_13);
			}
			if (ps.P_15.HasValue || ps.P_16.HasValue)
			{
				podatekNaliczony_3 += Convert.ToInt32(ps.P_15);
				podatekNalezny_2 += Convert.ToInt32(ps.P_16);
			}
			if (ps.P_17.HasValue || ps.P_18.HasValue)
			{
				podatekNaliczony_3 += Convert.ToInt32(ps.P_17);
				podatekNalezny_2 += Convert.ToInt32(ps.P_18);
			}
			if (ps.P_19.HasValue || ps.P_20.HasValue)
			{
				podatekNaliczony_3 += Convert.ToInt32(ps.P_19);
				podatekNalezny_2 += Convert.ToInt32(ps.P_20);
			}
			if (ps.P_21.HasValue)
			{
				podatekNaliczony_3 += ps.P_21.Value;
			}
			if (ps.P_22.HasValue)
			{
				podatekNaliczony_3 += Convert.ToInt32(ps.P_22);
			}
			if (ps.P_23.HasValue || ps.P_24.HasValue)
			{
				podatekNaliczony_3 += Convert.ToInt32(ps.P_23);
				podatekNalezny_2 += Convert.ToInt32(ps.P_24);
			}
			if (ps.P_25.HasValue || ps.P_26.HasValue)
			{
				podatekNaliczony_3 += Convert.ToInt32(ps.P_25);
				podatekNalezny_2 += Convert.ToInt32(ps.P_26);
			}
			if (ps.P_27.HasValue || ps.P_28.HasValue)
			{
				podatekNaliczony_3 += Convert.ToInt32(ps.P_27);
				podatekNalezny_2 += Convert.ToInt32(ps.P_28);
			}
			if (ps.P_29.HasValue || ps.P_30.HasValue)
			{
				podatekNaliczony_3 += Convert.ToInt32(ps.P_29);
				podatekNalezny_2 += Convert.ToInt32(ps.P_30);
			}
			if (ps.P_31.HasValue || ps.P_32.HasValue)
			{
				podatekNaliczony_3 += Convert.ToInt32(ps.P_31);
				podatekNalezny_2 += Convert.ToInt32(ps.P_32);
			}
			if (ps.P_33.HasValue)
			{
				podatekNalezny_2 += Convert.ToInt32(ps.P_33);
			}
			if (ps.P_34.HasValue)
			{
				podatekNalezny_2 += Convert.ToInt32(ps.P_34);
			}
			// P_35 and P_36 reduce the tax total instead of adding to it.
			if (ps.P_35.HasValue)
			{
				podatekNalezny_2 -= Convert.ToInt32(ps.P_35);
			}
			if (ps.P_36.HasValue)
			{
				podatekNalezny_2 -= Convert.ToInt32(ps.P_36);
			}
			if (podatekNaliczony_3 != 0)
			{
				ps.P_37 = podatekNaliczony_3;
			}
			// P_38 is floored at 0 and always written, even when 0. P_37 is written only when it
			// is nonzero.
			if (podatekNalezny_2 < 0)
			{
				podatekNalezny_2 = 0;
			}
			ps.P_38 = podatekNalezny_2;
			// kwotaDoRozliczenia collects the deductible amounts. For example, tbKwota 50 and P_43
			// 30 give P_48 = 80.
			if (podatekDoOdliczenia_12_71 != 0)
			{
				ps.P_39 = podatekDoOdliczenia_12_71;
				kwotaDoRozliczenia += podatekDoOdliczenia_12_71;
			}
			if (ps.P_40.HasValue || ps.P_41.HasValue)
			{
				kwotaDoRozliczenia += Convert.ToInt32(ps.P_41);
			}
			if (ps.P_42.HasValue || ps.P_43.HasValue)
			{
				kwotaDoRozliczenia += Convert.ToInt32(ps.P_43);
			}
			if (ps.P_44.HasValue)
			{
				kwotaDoRozliczenia += Convert.ToInt32(ps.P_44);
			}
			if (ps.P_45.HasValue)
			{
				kwotaDoRozliczenia += Convert.ToInt32(ps.P_45);
			}
			if (ps.P_46.HasValue)
			{
				kwotaDoRozliczenia += Convert.ToInt32(ps.P_46);
			}
			if (ps.P_47.HasValue)
			{
				kwotaDoRozliczenia += Convert.ToInt32(ps.P_47);
			}
			if (kwotaDoRozliczenia != 0)
			{
				ps.P_48 = kwotaDoRozliczenia;
			}
			// This is what remains payable after deductions, never below 0. With tax 230 and
			// deductions 80 it is 150.
			int docelowaKwotaDoZaplaty = podatekNalezny_2 - kwotaDoRozliczenia;
			if (docelowaKwotaDoZaplaty < 0)
			{
				docelowaKwotaDoZaplaty = 0;
			}
			// The amount moved into P_49 is capped at what is still payable, and any excess stays
			// in kwotaDoPrzeniesienia. For example, 100 against 60 payable gives P_49 = 60, 40
			// carried forward and 0 payable.
			if (ps.P_49.HasValue)
			{
				kwotaDoPrzeniesienia = Convert.ToInt32(ps.P_47);
				if (kwotaDoPrzeniesienia > docelowaKwotaDoZaplaty)
				{
					ps.P_49 = docelowaKwotaDoZaplaty;
					kwotaDoPrzeniesienia -= docelowaKwotaDoZaplaty;
					docelowaKwotaDoZaplaty = 0;
				}
				else
				{
					ps.P_49 = kwotaDoPrzeniesienia;
					docelowaKwotaDoZaplaty -= kwotaDoPrzeniesienia;
					kwotaDoPrzeniesienia = 0;
				}
			}
			// P_50 is capped at the remaining payable amount. It is replaced and subtracted only
			// when the capped value is nonzero.
			if (ps.P_50.HasValue)
			{
				int newP50value = Convert.ToInt32(ps.P_50);
				if (newP50value > docelowaKwotaDoZaplaty)
				{
					newP50value = docelowaKwotaDoZaplaty;
				}
				if (newP50value != 0)
				{
					ps.P_50 = newP50value;
					docelowaKwotaDoZaplaty -= newP50value;
				}
			}
			// P_51 is written even when it is 0, because it is the final amount payable.
			ps.P_51 = docelowaKwotaDoZaplaty;
			if (kwotaDoPrzeniesienia != 0)
			{
				ps.P_52 = kwotaDoPrzeniesienia;
			}
			int podatekDoZapaty = 0;
			// The excess is computed only when deductions reach or exceed the tax. For example,
			// deductions 300, tax 230 and a carried amount of 0 give 70, which goes to P_53.
			if (kwotaDoRozliczenia - podatekNalezny_2 >= 0)
			{
				podatekDoZapaty = kwotaDoRozliczenia - podatekNalezny_2 + kwotaDoPrzeniesienia;
			}
			if (podatekDoZapaty > 0)
			{
				ps.P_53 = podatekDoZapaty;
				// If any option box is checked, the excess goes to P_54 and exactly one flag is
				// set, in the priority order 540, 56, 560, 57, 58. The final else covers both ch55
				// and the case where ch59 alone is checked.
				if (ch540.Checked || ch55.Checked || ch56.Checked || ch560.Checked || ch57.Checked || ch58.Checked || ch59.Checked)
				{
					ps.P_54 = podatekDoZapaty;
					if (ch540.Checked)
					{
						ps.P_540 = 1;
					}
					else if (ch56.Checked)
					{
						ps.P_56 = 1;
					}
					else if (ch560.Checked)
					{
						ps.P_560 = 1;
					}
					else if (ch57.Checked)
					{
						ps.P_57 = 1;
					}
					else if (ch58.Checked)
					{
						ps.P_58 = 1;
					}
					else
					{
						ps.P_55 = 1;
					}
					// ch59 also records the full excess in P_60. It copies the p61 text into P_61
					// only when that text is not empty.
					if (ch59.Checked)
					{
						ps.P_59 = 1;
						ps.P_60 = podatekDoZapaty;
						if (p61.Text.Length > 0)
						{
							ps.P_61 = p61.Text;
						}
					}
				}
				else
				{
					// When no option box is checked, the whole excess is written to P_62 instead
					// of P_54.
					ps.P_62 = podatekDoZapaty;
				}
			}
			// These boxes are independent. Each one sets its own flag to 1 whatever the amounts
			// are.
			if (ch63.Checked)
			{
				ps.P_63 = 1;
			}
			if (ch64.Checked)
			{
				ps.P_64 = 1;
			}
			if (ch65.Checked)
			{
				ps.P_65 = 1;
			}
			if (ch66.Checked)
			{
				ps.P_66 = 1;
			}
			if (ch660.Checked)
			{
				ps.P_660 = 1;
			}
			if (ch67.Checked)
			{
				ps.P_67 = 1;
			}
			// If either field has a value, both become non-null, with 0 standing in for the
			// missing one. For example, P_68=5 and a null P_69 give P_69 = 0.
			if (ps.P_68.HasValue || ps.P_69.HasValue)
			{
				ps.P_68 = Convert.ToInt32(ps.P_68);
				ps.P_69 = Convert.ToInt32(ps.P_69);
			}
			dekl.PozycjeSzczegolowe = ps;
			// Pouczenia is always set to 1 whenever a declaration is built.
			dekl.Pouczenia = 1;
			if (rb7M.Checked)
			{
				v.Deklaracja = dekl;
			}
			else
			{
				f.Deklaracja = dekl;
			}
		}
		flag = true;
		// The records section is skipped only for a correction with rbKorektaDek checked. An
		// rbKorektaEw correction gets records but no declaration.
		if (!rbZlozenie.Checked && rbKorektaDek.Checked)
		{
			flag = false;
		}
		if (flag)
		{
			JPK_V7M_2.TEwidencja e = new JPK_V7M_2.TEwidencja();
			List<JPK_V7M_2.TSprzedazWiersz> wiersze = new List<JPK_V7M_2.TSprzedazWiersz>();
			List<JPK_V7M_2.TZakupWiersz> wierszeZ = new List<JPK_V7M_2.TZakupWiersz>();
			JPK_V7M_2.TSprzedazWiersz s = new JPK_V7M_2.TSprzedazWiersz();
			JPK_V7M_2.TSprzedazCtrl sc = new JPK_V7M_2.TSprzedazCtrl();
			JPK_V7M_2.TZakupWiersz zw = new JPK_V7M_2.TZakupWiersz();
			JPK_V7M_2.TZakupCtrl zc = new JPK_V7M_2.TZakupCtrl();
			pbProgress.Minimum = 0;
			pbProgress.Value = 0;
			// The maximum counts only sales documents, but the purchase loop also calls Increment.
			// ProgressBar.Increment stops at Maximum, so the bar simply stays full during that
			// loop.
			pbProgress.Maximum = dtListaDokSprz.Rows.Count;
			pbProgress.Visible = true;
			decimal temp = default(decimal);
			decimal suma = 0m;
			// Second sales pass: one TSprzedazWiersz per document, numbered from 1 in
			// dtListaDokSprz order, with the header and VAT lines fetched again.
			for (int j = 0; j < dtListaDokSprz.Rows.Count; j++)
			{
				int id = Convert.ToInt32(dtListaDokSprz.Rows[j]["ID"]);
				dtNaglowek = CommonInfo.OpenSQLDataTable($"exec sp_DokSprz_Widok {id}");
				dtVAT = CommonInfo.OpenSQLDataTable($"exec sp_DokSprzSzcz_VAT {id}");
				s = new JPK_V7M_2.TSprzedazWiersz();
				s.LpSprzedazy = j + 1;
				// The characters matched by CommonRegex.NonDigitWithDot are removed from the
				// payer's NIP. An empty result, including a missing NIP, is written as "BRAK".
				s.NrKontrahenta = CommonRegex.NonDigitWithDot.Replace(dtNaglowek.Rows[0]["Platnik_NIP"] as string ?? string.Empty, "");
				if (s.NrKontrahenta.Length == 0)
				{
					s.NrKontrahenta = "BRAK";
				}
				s.NazwaKontrahenta = (dtNaglowek.Rows[0]["Platnik_Nazwa"] as string) ?? string.Empty;
				s.DowodSprzedazy = (dtNaglowek.Rows[0]["NrDokum"] as string) ?? string.Empty;
				s.DataWystawienia = (DateTime)dtNaglowek.Rows[0]["DataWystawienia"];
				s.DataSprzedazy = (DateTime)dtNaglowek.Rows[0]["DataDostawy"];
				bool vatRozliczanyNormalnie = true;
				string typ = (string)dtNaglowek.Rows[0]["Typ"];
				switch (typ)
				{
				case "FEX":
				case "KEX":
				case "FWD":
				case "KWD":
					vatRozliczanyNormalnie = false;
					break;
				default:
					vatRozliczanyNormalnie = true;
					break;
				}
				dtGTU = new DataTable();
				// NULLIF drops both null and blank GTU values, and DISTINCT lists each code once.
				// Every recognised code sets its flag to 1, and any other value is ignored.
				dtGTU = CommonInfo.OpenSQLDataTable($"select DISTINCT KO.GTU from tblDokSprzSzcz DS \r\nLEFT JOIN tblKartOp KO ON KO.WK = DS.WK AND KO.Indeks = DS.Indeks WHERE NULLIF(KO.GTU, '') IS NOT NULL AND DS.ID_DokSprz={id}\r\nORDER BY KO.GTU ");
				for (int x = 0; x < dtGTU.Rows.Count; x++)
				{
					switch (dtGTU.Rows[x]["GTU"] as string ?? string.Empty)
					{
					case "GTU_01":
						s.GTU_01 = 1;
						break;
					case "GTU_02":
						s.GTU_02 = 1;
						break;
					case "GTU_03":
						s.GTU_03 = 1;
						break;
					case "GTU_04":
						s.GTU_04 = 1;
						break;
					case "GTU_05":
						s.GTU_05 = 1;
						break;
					case "GTU_06":
						s.GTU_06 = 1;
						break;
					case "GTU_07":
						s.GTU_07 = 1;
						break;
					case "GTU_08":
						s.GTU_08 = 1;
						break;
					case "GTU_09":
						s.GTU_09 = 1;
						break;
					case "GTU_10":
						s.GTU_10 = 1;
						break;
					case "GTU_11":
						s.GTU_11 = 1;
						break;
					case "GTU_12":
						s.GTU_12 = 1;
						break;
					case "GTU_13":
						s.GTU_13 = 1;
						break;
					}
				}
				// TP is set only when PodmPow is positive. A PodmPow of 0 leaves the field null.
				if (Convert.ToByte(dtNaglowek.Rows[0]["PodmPow"]) > 0)
				{
					s.TP = Convert.ToByte(dtNaglowek.Rows[0]["PodmPow"]);
				}
				byte transBonu = Convert.ToByte(dtNaglowek.Rows[0]["TransBonu"]);
				// TransBonu values 1, 2 and 3 each set one flag. Any other value sets none.
				switch (transBonu)
				{
				case 1:
					s.B_SPV = 1;
					break;
				case 2:
					s.B_SPV_DOSTAWA = 1;
					break;
				case 3:
					s.B_MPV_PROWIZJA = 1;
					break;
				}
				if (Convert.ToByte(dtNaglowek.Rows[0]["TransTroj"]) == 1)
				{
					s.TT_D = 1;
				}
				else if (Convert.ToByte(dtNaglowek.Rows[0]["TransTroj"]) == 2)
				{
					s.TT_WNT = 1;
				}
				if (Convert.ToByte(dtNaglowek.Rows[0]["ProcCelna"]) == 1)
				{
					s.I_42 = 1;
				}
				else if (Convert.ToByte(dtNaglowek.Rows[0]["ProcCelna"]) == 2)
				{
					s.I_63 = 1;
				}
				// FMA and KMA documents get one margin flag: MR_T when VATMarzaTur is true,
				// otherwise MR_UZ.
				if ((string)dtNaglowek.Rows[0]["Typ"] == "FMA" || (string)dtNaglowek.Rows[0]["Typ"] == "KMA")
				{
					if ((bool)dtNaglowek.Rows[0]["VATMarzaTur"])
					{
						s.MR_T = 1;
					}
					else
					{
						s.MR_UZ = 1;
					}
				}
				for (int k = 0; k < dtVAT.Rows.Count; k++)
				{
					if (vatRozliczanyNormalnie)
					{
						switch (((string)dtVAT.Rows[k]["VAT"]).Trim().ToUpper())
						{
						case "ZW":
							s.K_10 = (decimal)dtVAT.Rows[k]["WartoscWalMag"] - (decimal)dtVAT.Rows[k]["WartoscByloWalMag"];
							break;
						case "0":
							s.K_13 = (decimal)dtVAT.Rows[k]["WartoscWalMag"] - (decimal)dtVAT.Rows[k]["WartoscByloWalMag"];
							break;
						case "5":
							s.K_15 = (decimal)dtVAT.Rows[k]["WartoscWalMag"] - (decimal)dtVAT.Rows[k]["WartoscByloWalMag"];
							temp = (decimal)dtVAT.Rows[k]["WartoscZVATWalMag"] - (decimal)dtVAT.Rows[k]["WartoscZVATByloWalMag"];
							// K_16 is the gross difference minus the net difference just stored in
							// K_15. The same pattern gives K_18 and K_20.
							s.K_16 = temp - s.K_15;
							break;
						case "7":
						case "8":
							s.K_17 = (decimal)dtVAT.Rows[k]["WartoscWalMag"] - (decimal)dtVAT.Rows[k]["WartoscByloWalMag"];
							temp = (decimal)dtVAT.Rows[k]["WartoscZVATWalMag"] - (decimal)dtVAT.Rows[k]["WartoscZVATByloWalMag"];
							s.K_18 = temp - s.K_17;
							break;
						case "22":
						case "23":
							s.K_19 = (decimal)dtVAT.Rows[k]["WartoscWalMag"] - (decimal)dtVAT.Rows[k]["WartoscByloWalMag"];
							temp = (decimal)dtVAT.Rows[k]["WartoscZVATWalMag"] - (decimal)dtVAT.Rows[k]["WartoscZVATByloWalMag"];
							s.K_20 = temp - s.K_19;
							break;
						default:
						{
							DataRow[] dr = tslVAT.Select($"VAT = '{((string)dtVAT.Rows[k]["VAT"]).Trim()}'");
							if (dr.Length != 0 && (bool)dr[0]["OdwrotneObciazenie"])
							{
								s.K_31 = (decimal)dtVAT.Rows[k]["WartoscWalMag"] - (decimal)dtVAT.Rows[k]["WartoscByloWalMag"];
							}
							break;
						}
						}
					}
					else if ((string)dtNaglowek.Rows[0]["Typ"] == "FWD" || (string)dtNaglowek.Rows[0]["Typ"] == "KWD")
					{
						// K_21 and K_22 start from 0 when null and add up the net differences of
						// all the document's lines.
						s.K_21 = (s.K_21 ?? 0) + (decimal)dtVAT.Rows[k]["WartoscWalMag"] - (decimal)dtVAT.Rows[k]["WartoscByloWalMag"];
					}
					else
					{
						s.K_22 = (s.K_22 ?? 0) + (decimal)dtVAT.Rows[k]["WartoscWalMag"] - (decimal)dtVAT.Rows[k]["WartoscByloWalMag"];
					}
				}
				// This control sum adds each row's tax columns, where Convert.ToDecimal of a null
				// nullable is 0. It becomes PodatekNalezny in SprzedazCtrl.
				suma += Convert.ToDecimal(s.K_16) + Convert.ToDecimal(s.K_18) + Convert.ToDecimal(s.K_20) + Convert.ToDecimal(s.K_24) + Convert.ToDecimal(s.K_26) + Convert.ToDecimal(s.K_28) + Convert.ToDecimal(s.K_30) + Convert.ToDecimal(s.K_33) + Convert.ToDecimal(s.K_35) + Convert.ToDecimal(s.K_36);
				wiersze.Add(s);
				pbProgress.Increment(1);
				Application.DoEvents();
			}
			// The row count equals the number of sales documents, because every document produces
			// exactly one row.
			sc.LiczbaWierszySprzedazy = dtListaDokSprz.Rows.Count;
			sc.PodatekNalezny = suma;
			e.SprzedazWiersz = wiersze;
			e.SprzedazCtrl = sc;
			suma = 0m;
			// licznik counts only purchase documents that have at least one VAT line, so LpZakupu
			// stays consecutive. Documents without lines produce no row.
			int licznik = 0;
			for (int i = 0; i < dtListaDokZak.Rows.Count; i++)
			{
				dtVATZakupy = CommonInfo.OpenSQLDataTable(string.Format(dokZakupoweSQLQuery, (int)dtListaDokZak.Rows[i]["ID"]));
				if (dtVATZakupy.Rows.Count > 0)
				{
					decimal kwota = 0m;
					decimal kwotaVAT = 0m;
					for (int j = 0; j < dtVATZakupy.Rows.Count; j++)
					{
						kwota += (decimal)dtVATZakupy.Rows[j]["Kwota"];
						kwotaVAT += (decimal)dtVATZakupy.Rows[j]["KwotaVAT"];
					}
					licznik++;
					zw = new JPK_V7M_2.TZakupWiersz();
					zw.LpZakupu = licznik;
					// The characters matched by CommonRegex.NonDigit are removed from the supplier
					// NIP, and an empty result becomes "BRAK".
					zw.NrDostawcy = CommonRegex.NonDigit.Replace(dtListaDokZak.Rows[i]["NIP"] as string ?? string.Empty, "");
					if (zw.NrDostawcy.Length == 0)
					{
						zw.NrDostawcy = "BRAK";
					}
					zw.NazwaDostawcy = (dtListaDokZak.Rows[i]["Nazwa_Firmy"] as string) ?? string.Empty;
					if (zw.NrDostawcy.Length == 0 || zw.NazwaDostawcy.Length == 0)
					{
						// This path stops the run before any file is written and re-enables the
						// form.
						MessageBox.Show("Dla potrzeb JPK zakup potrzebne jest nazwa, brak tych danych dla dokumentu " + dtListaDokZak.Rows[i]["Dokument"]);
						base.Enabled = true;
						return;
					}
					zw.DowodZakupu = (dtListaDokZak.Rows[i]["Dokument"] as string) ?? string.Empty;
					zw.DataWplywu = (DateTime)dtListaDokZak.Rows[i]["DataPrz"];
					zw.DataZakupu = (DateTime)dtListaDokZak.Rows[i]["DataDok"];
					// IMP is copied only when positive, the same way TP is for sales rows.
					if (Convert.ToByte(dtListaDokZak.Rows[i]["IMP"]) > 0)
					{
						zw.IMP = Convert.ToByte(dtListaDokZak.Rows[i]["IMP"]);
					}
					// K_45 and K_46 hold the line totals computed above. The control sum counts
					// K_44, K_46 and K_47, with null counting as 0.
					zw.K_45 = kwota;
					zw.K_46 = kwotaVAT;
					suma += Convert.ToDecimal(zw.K_44) + Convert.ToDecimal(zw.K_46) + Convert.ToDecimal(zw.K_47);
					wierszeZ.Add(zw);
					pbProgress.Increment(1);
					Application.DoEvents();
				}
			}
			zc.LiczbaWierszyZakupow = licznik;
			zc.PodatekNaliczony = suma;
			e.ZakupWiersz = wierszeZ;
			e.ZakupCtrl = zc;
			if (rb7M.Checked)
			{
				v.Ewidencja = e;
			}
			else
			{
				f.Ewidencja = e;
			}
		}
		// idCE keeps the value -1 unless SaveXMLToDatabase returns an ID. Any negative value is
		// treated as a failed database save.
		int idCE = -1;
		string fileName;
		if (_doBazy)
		{
			// GetTempFileName creates an empty .tmp file. Only the same path with an .xml
			// extension is used, and the .tmp file is deleted.
			string tmpName = Path.GetTempFileName();
			fileName = Path.ChangeExtension(tmpName, "xml");
			File.Delete(tmpName);
		}
		else
		{
			using SaveFileDialog sd = new SaveFileDialog();
			if (rb7K.Checked)
			{
				// This builds a default file name. string.Concat treats a null value as empty, so
				// when no declaration was built, Deklaracja?. makes the quarter part after "K"
				// empty.
				sd.FileName = string.Concat(f.Naglowek.KodFormularza.Value, f.Naglowek.Miesiac.ToString(), "R", f.Naglowek.Rok.ToString(), "K", f.Deklaracja?.NaglowekDekl.Kwartal.ToString(), ".xml");
			}
			else
			{
				sd.FileName = string.Concat(v.Naglowek.KodFormularza.Value, v.Naglowek.Miesiac.ToString(), "R", v.Naglowek.Rok.ToString(), "M", v.Naglowek.Miesiac.ToString(), ".xml");
			}
			sd.Title = "Zapisz JPK-V7 jako..";
			// Cancelling the dialog writes nothing and re-enables the form.
			if (sd.ShowDialog() != DialogResult.OK)
			{
				base.Enabled = true;
				return;
			}
			fileName = sd.FileName;
		}
		// Any error from this point onward, including a serialization, save or summary failure, is
		// shown in a message box. The form then stays open and is re-enabled.
		try
		{
			using (StreamWriter writer = new StreamWriter(fileName))
			{
				XmlSerializerNamespaces xmlNamespaces = new XmlSerializerNamespaces();
				// The two forms use different default XML namespaces but the same "etd" prefix.
				if (rb7M.Checked)
				{
					xmlNamespaces.Add("", "http://crd.gov.pl/wzor/2021/12/27/11148/");
					xmlNamespaces.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/08/eD/DefinicjeTypy/");
					new XmlSerializer<JPK_V7M_2.JPK_V7M>().Serialize(writer, v, xmlNamespaces);
				}
				else
				{
					xmlNamespaces.Add("", "http://crd.gov.pl/wzor/2021/12/27/11149/");
					xmlNamespaces.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/08/eD/DefinicjeTypy/");
					new XmlSerializer<JPK_V7M_2.JPK_V7K>().Serialize(writer, f, xmlNamespaces);
				}
				writer.Flush();
			}
			// The file is stored under the chosen form name. Its variant, its CelZlozenia
			// converted to sbyte, and the start–end period are passed along with it.
			if (_doBazy)
			{
				if (rb7K.Checked)
				{
					idCE = RENRONEX_JPK.P88JPKHelperClass.SaveXMLToDatabase(RENRONEX_JPK.P88Modules.OBROT, fileName, _JK, "J", "JPK_V7K", f.Naglowek.WariantFormularza, Convert.ToSByte(f.Naglowek.CelZlozenia.Value), start, end, true, false);
				}
				else
				{
					idCE = RENRONEX_JPK.P88JPKHelperClass.SaveXMLToDatabase(RENRONEX_JPK.P88Modules.OBROT, fileName, _JK, "J", "JPK_V7", v.Naglowek.WariantFormularza, Convert.ToSByte(v.Naglowek.CelZlozenia.Value), start, end, true, false);
				}
			}
			// When the database save fails, the temporary file is deleted quietly. The form stays
			// open and no message is shown.
			if (idCE < 0 && _doBazy)
			{
				try
				{
					File.Delete(fileName);
				}
				catch
				{
				}
			}
			else
			{
				// The summary is offered both after a successful database save and after saving to
				// the user's own file.
				if (File.Exists(fileName) && MessageBox.Show("Pokazać podsumowanie pliku JPK?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					using F_GetInfoAboutJPK_VAT info = new F_GetInfoAboutJPK_VAT(File.ReadAllText(fileName), "JPK_V7");
					info.ShowDialog();
				}
				try
				{
					// Only the temporary copy is deleted here. A file the user saved through the
					// dialog is kept.
					if (_doBazy)
					{
						File.Delete(fileName);
					}
				}
				catch
				{
				}
				base.DialogResult = DialogResult.OK;
				Close();
			}
		}
		catch (Exception ex)
		{
			MessageBox.Show("Błąd: " + ex.Message);
		}
		// This line runs after the catch and after Close. The only earlier returns re-enable the
		// form themselves.
		base.Enabled = true;
	}
}
