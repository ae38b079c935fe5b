/*
 * Builds a Polish JPK VAT file in its monthly (JPK_V7M) or quarterly (JPK_V7K) form from the
 * form's inputs, writes it as XML, and then either saves it to the database or leaves it at a path
 * the user picks. The method fills a header from tbRok/tbMies and the unit row rowJK. When needed
 * it adds a declaration, whose totals come from the sales documents in dtListaDokSprz and the
 * purchase register entries in dtListaDokZak. It then adds an evidence part with one row per sales
 * document and one per purchase entry that has VAT lines. The form is disabled while it runs, and
 * pbProgress with Application.DoEvents keeps the window responsive. With _doBazy set, the XML goes
 * to a temporary file that P88JPKHelperClass.SaveXMLToDatabase stores and that is deleted
 * afterwards.
 */
namespace TorsaTec
{
	using System;
	using System.Xml;
	using System.Data;
	using System.IO;
	using System.Windows.Forms;
	using System.Collections.Generic;
	using Microsoft.Data.SqlClient;
	using FastReport;

	using GUSLib;
	using ProgInfo;
	using lanroVio;
	

	using TalnoNor;
	using JPK_V7M_3;

	public partial class F_OB_JPK_V7 : System.Windows.Forms.Form
	{
		#region JPK7

		/// <summary>
		/// Runs the whole export in one pass: header, optional declaration, optional evidence, then
		/// serialization and the save. Each sales document is loaded twice, once for the
		/// declaration totals and once for the evidence rows, and both loads reuse the form fields
		/// dtNaglowek, dtVAT and dtVATZakupy.
		/// </summary>
		void GenerateJPK_V7_3()
		{
			// The period runs from the first to the last day of the chosen month. For example,
			// year 2024 and month 2 give 2024-02-01 to 2024-02-29 through
			// AddMonths(1).AddDays(-1). These dates are used only by the database save.
			DateTime dFrom = new DateTime(tbRok.TextAsInt(), tbMies.TextAsInt(), 1);
			DateTime dTo = dFrom.AddMonths(1).AddDays(-1);
			int ID;
			// Application.DoEvents is called inside the loops below, so disabling the form stops a
			// second click from starting another export while this one runs.
			Enabled = false;

			#region definnicja pliku
			// Both objects are created, but only the one picked by rb7M is filled and serialized.
			// The other stays empty.
			JPK_V7M_3.JPK_V7M JPK7m = new JPK_V7M_3.JPK_V7M();
			JPK_V7M_3.JPK_V7K JPK7k = new JPK_V7M_3.JPK_V7K();
			JPK_V7M_3.TNaglowek Naglowek = new JPK_V7M_3.TNaglowek();
			if (rb7M.Checked)
			{
				JPK7m = new JPK_V7M_3.JPK_V7M();
				Naglowek.KodFormularza = new JPK_V7M_3.TNaglowekKodFormularza();
				Naglowek.WariantFormularza = 3;
				Naglowek.DataWytworzeniaJPK = DateTime.Now;
				Naglowek.CelZlozenia = new JPK_V7M_3.TCelZlozenia();
				// CelZlozenia is 1 when rbZlozenie is checked and 2 for either correction option.
				// The value is later passed to SaveXMLToDatabase as an sbyte.
				if (rbZlozenie.Checked)
				{
					Naglowek.CelZlozenia.Value = 1;
				}
				else
				{
					Naglowek.CelZlozenia.Value = 2;
				}
				
				Naglowek.NazwaSystemu = CommonInfo.ModuleName + "-Net";
				Naglowek.Rok = Convert.ToUInt16(tbRok.Text);
				// The year and month are parsed from the text boxes again here. Text that is not a
				// number, or is out of the UInt16 or SByte range, throws.
				Naglowek.Miesiac = Convert.ToSByte(tbMies.Text);
				// Company data is read from the selected unit's row, which SaveIt checked.
				Naglowek.KodUrzedu = (string)rowJK["KodU"];


				JPK7m.Naglowek = Naglowek;
			}
			else
			{
				JPK7k = new JPK_V7M_3.JPK_V7K();
				// Only the quarterly header sets the form code attributes explicitly. The monthly
				// header keeps the defaults of a new TNaglowekKodFormularza.
				JPK_V7M_3.TNaglowekKodFormularza kodForm = new TNaglowekKodFormularza();
				kodForm.kodSystemowy = "JPK_V7K (3)";
				kodForm.wersjaSchemy = "1-0E";
				kodForm.Value = "JPK_VAT";
				Naglowek.KodFormularza = kodForm;
				Naglowek.WariantFormularza = 3;
				Naglowek.DataWytworzeniaJPK = DateTime.Now;
				Naglowek.CelZlozenia = new JPK_V7M_3.TCelZlozenia();
				if (rbZlozenie.Checked)
				{
					Naglowek.CelZlozenia.Value = 1;
				}
				else
				{
					Naglowek.CelZlozenia.Value = 2;
				}

				Naglowek.NazwaSystemu = CommonInfo.ModuleName + "-Net";
				Naglowek.Rok = Convert.ToUInt16(tbRok.Text);
				Naglowek.Miesiac = Convert.ToSByte(tbMies.Text);
				Naglowek.KodUrzedu = (string)rowJK["KodU"];
				JPK7k.Naglowek = Naglowek;
			}
			// A template for each purchase register entry, with {0} filled by its ID. ISNULL turns
			// missing amounts into 0, so the later (decimal) casts do not fail on DBNull.
			string structIE = "select VS.VAT, ISNULL(VS.Kwota,0) AS Kwota, ISNULL(VS.KwotaVAT, 0) AS KwotaVAT, VS.GrupaVAT, VT.OdwrotneObciazenie from tblRejestrVatSzcz VS" + "\r\n" +
				"                            INNER JOIN tslVAT VT ON VT.VAT = VS.VAT" + "\r\n" +
				"                            WHERE ID_RejestrVAT={0} ORDER BY VS.VAT";
			JPK_V7M_3.JPKPodmiot1 Podmiot1 = new JPK_V7M_3.JPKPodmiot1();
			
			// The (bool) cast requires a non-null OsobaFizyczna value. It selects the person block
			// or the company block, and only one of the two is set on Podmiot1.
			if ((bool)rowJK["OsobaFizyczna"] == true)
			{
				JPK_V7M_3.JPKPodmiot1OsobaFizyczna osobaF = new JPKPodmiot1OsobaFizyczna();
				// The NIP has hyphens and spaces removed, so "123-456-32-18" becomes "1234563218".
				// A null NIP becomes an empty string.
				osobaF.NIP = (rowJK["NIP"] as string ?? string.Empty).Replace("-", "").Replace(" ", "");
				osobaF.ImiePierwsze = (string)rowJK["ImieF"];
				osobaF.Nazwisko = (string)rowJK["NazwiskoF"];
				osobaF.DataUrodzenia = (DateTime)rowJK["DataUrodzeniaF"];
				osobaF.Email = (string)rowJK["EMAIL"];
				// Only the phone number is optional. The name, birth date and email are cast
				// directly and need non-null values in rowJK.
				if(rowJK["Telefon"] != System.DBNull.Value)
				{
					osobaF.Telefon = (string)rowJK["Telefon"];
				}
				Podmiot1.OsobaFizyczna = osobaF;
			}
			else
			{
				JPK_V7M_3.JPKPodmiot1OsobaNiefizyczna osobaNF = new JPK_V7M_3.JPKPodmiot1OsobaNiefizyczna();
				osobaNF.NIP = (rowJK["NIP"] as string ?? string.Empty).Replace("-", "").Replace(" ", "");
				osobaNF.PelnaNazwa = (string)rowJK["NazwaFirmy"];
				osobaNF.Email = (string)rowJK["EMAIL"];
				if (rowJK["Telefon"] != System.DBNull.Value)
				{
					osobaNF.Telefon = (string)rowJK["Telefon"];
				}
				Podmiot1.OsobaNiefizyczna = osobaNF;
			}

			if (rb7M.Checked)
			{
				JPK7m.Podmiot1 = Podmiot1;
			}
			else
			{
				JPK7k.Podmiot1 = Podmiot1;
			}

			// _3or marks a quarter-end month. The check compares trimmed text, so "3", "6", "9"
			// and "12" match, but "03" does not.
			bool _3or = false;
			if (tbMies.Text.Trim() == "3"
						|| tbMies.Text.Trim() == "6"
						|| tbMies.Text.Trim() == "9"
						|| tbMies.Text.Trim() == "12")
			{
				_3or = true;
			}

			#region deklaracja



			// A declaration is included unless the quarterly variant is chosen for a month that is
			// not a quarter end, or the user chose a correction of the evidence only
			// (rbKorektaEw).
			bool _dek = true;
			if (rb7K.Checked && _3or == false)
			{
				_dek = false;
			}

			if (!rbZlozenie.Checked && rbKorektaEw.Checked)
			{
				_dek = false;
			}

			if (_dek)
			{
				TDeklaracja dek = new TDeklaracja();
				TNaglowekDekl nagD = new TNaglowekDekl();
				JPK_V7M_3.TNaglowekKodFormularzaDekl kodFDekl = new TNaglowekKodFormularzaDekl();
				if (rb7M.Checked)
				{
					// The monthly declaration header gets only its variant number. The quarterly
					// one also gets its form code and a quarter number.
					nagD.WariantFormularzaDekl = 23;
				}
				else
				{
					kodFDekl.kodSystemowy = "VAT-7K (17)";
					kodFDekl.kodPodatku = "VAT";
					kodFDekl.rodzajZobowiazania = "Z";
					kodFDekl.wersjaSchemy = "1-0E";
					kodFDekl.Value = "VAT-7K";
					nagD.KodFormularzaDekl = kodFDekl;
					nagD.WariantFormularzaDekl = 17;
					// The quarter is derived from the month: 3 maps to 1 (the default), 6 to 2, 9
					// to 3 and 12 to 4. This code runs only when _3or is true, so the default
					// covers month 3.
					sbyte miesiac = 1;
					if (tbMies.Text.Trim() == "6")
					{
						miesiac = 2;
					}
					else if (tbMies.Text.Trim() == "9")
					{
						miesiac = 3;
					}
					else if (tbMies.Text.Trim() == "12")
					{
						miesiac = 4;
					}
					nagD.Kwartal = miesiac;
				}
				dek.NaglowekDekl = nagD;
				JPK_V7M_3.TPozycjeSzczegolowe pozs = new TPozycjeSzczegolowe();
				// Decimal totals per sales field, which are rounded into the declaration later.
				// The int values hold the derived sums P_37, P_38 and P_48 and the settlement
				// fields.
				decimal P_10 = 0;
				decimal P_13 = 0;
				decimal P_15 = 0;
				decimal P_16 = 0;
				decimal P_17 = 0;
				decimal P_18 = 0;
				decimal P_19 = 0;
				decimal P_20 = 0;
				decimal P_21 = 0;
				decimal P_22 = 0;
				decimal P_31 = 0;


				int P_37 = 0;
				int P_38 = 0;
				int P_39 = 0;
				int P_48 = 0;
				int P_52 = 0;
				int P_53 = 0;


				// First pass over the sales documents, to collect declaration totals. The header
				// and VAT lines are fetched by ID through the two stored procedures.
				for (int i_dok = 0; i_dok < dtListaDokSprz.Rows.Count; i_dok++)
				{
					ID = Convert.ToInt32(dtListaDokSprz.Rows[i_dok]["ID"]);
					dtNaglowek = CommonInfo.OpenSQLDataTable(string.Format("exec sp_DokSprz_Widok {0}", ID), false);
					dtVAT = CommonInfo.OpenSQLDataTable(string.Format("exec sp_DokSprzSzcz_VAT {0}", ID), false);						

					bool jestSprzedaz = true;
					// Typ is read from the first header row, so a document whose header query
					// returns no rows throws here.
					string Typ = (string)dtNaglowek.Rows[0]["Typ"];
					

					// Types FEX, KEX, FWD and KWD skip the rate buckets and go to P_21 or P_22
					// further down.
					if(Typ == "FEX" || Typ == "KEX" || Typ == "FWD" || Typ == "KWD")
					{
						//korekta exp, wew
						jestSprzedaz = false;
					}
					else
					{
						jestSprzedaz = true;
					}

					for (int i = 0; i < dtVAT.Rows.Count; i++)
					{
						if (jestSprzedaz)
						{
							//sprzeda
							string xvat = ((string)dtVAT.Rows[i]["VAT"]).Trim().ToUpper();
							// Each amount is the current value minus the previous value (Wartosc
							// minus WartoscBylo), so a correction adds only its change. For
							// example, a "23" line with net 1000/0 and gross 1230/0 adds 1000 to
							// P_19 and 230 to P_20.
							switch (xvat)
							{
								case "0":
									P_13 += (decimal)dtVAT.Rows[i]["WartoscWalMag"] - (decimal)dtVAT.Rows[i]["WartoscByloWalMag"];
									break;
								case "5":
									P_15 += (decimal)dtVAT.Rows[i]["WartoscWalMag"] - (decimal)dtVAT.Rows[i]["WartoscByloWalMag"];
									P_16 += (decimal)dtVAT.Rows[i]["WartoscZVATWalMag"] - (decimal)dtVAT.Rows[i]["WartoscZVATByloWalMag"] - ((decimal)dtVAT.Rows[i]["WartoscWalMag"] - (decimal)dtVAT.Rows[i]["WartoscByloWalMag"]);
									break;
								case "7":
								case "8":
									P_17 += (decimal)dtVAT.Rows[i]["WartoscWalMag"] - (decimal)dtVAT.Rows[i]["WartoscByloWalMag"];
									P_18 += (decimal)dtVAT.Rows[i]["WartoscZVATWalMag"] - (decimal)dtVAT.Rows[i]["WartoscZVATByloWalMag"] - ((decimal)dtVAT.Rows[i]["WartoscWalMag"] - (decimal)dtVAT.Rows[i]["WartoscByloWalMag"]);
									break;
								case "ZW":
									P_10 += (decimal)dtVAT.Rows[i]["WartoscWalMag"] - (decimal)dtVAT.Rows[i]["WartoscByloWalMag"];
									break;
								case "22":
								case "23":
									P_19 += (decimal)dtVAT.Rows[i]["WartoscWalMag"] - (decimal)dtVAT.Rows[i]["WartoscByloWalMag"];
									P_20 += (decimal)dtVAT.Rows[i]["WartoscZVATWalMag"] - (decimal)dtVAT.Rows[i]["WartoscZVATByloWalMag"] - ((decimal)dtVAT.Rows[i]["WartoscWalMag"] - (decimal)dtVAT.Rows[i]["WartoscByloWalMag"]);
									break;
								default:
									// Any other rate code is looked up in tslVAT, with single
									// quotes doubled for the Select filter. Only a code marked
									// reverse charge adds to P_31. Codes that are missing from
									// tslVAT add nothing.
									DataRow[] dr = tslVAT.Select(string.Format("VAT = '{0}'", ((string)dtVAT.Rows[i]["VAT"]).Trim().Replace("'", "''")));
									if (dr.Length > 0)
									{
										if ((bool)dr[0]["OdwrotneObciazenie"] == true)
										{
											P_31 += (decimal)dtVAT.Rows[i]["WartoscWalMag"] - (decimal)dtVAT.Rows[i]["WartoscByloWalMag"];
										}
									}
									break;
							}
						}
						else
						{
							//zakup
							if ((string)dtNaglowek.Rows[0]["Typ"] == "FWD" || (string)dtNaglowek.Rows[0]["Typ"] == "KWD")
							{
								P_21 += (decimal)dtVAT.Rows[i]["WartoscWalMag"] - (decimal)dtVAT.Rows[i]["WartoscByloWalMag"];
							}
							else
							{
								P_22 += (decimal)dtVAT.Rows[i]["WartoscWalMag"] - (decimal)dtVAT.Rows[i]["WartoscByloWalMag"];
							}
						}
						pbProgress.Increment(1);
						Application.DoEvents();
					}
				}

				decimal P_42_43 = 0;
				decimal P_43_43 = 0;

				for (int z = 0; z < dtListaDokZak.Rows.Count; z++)
				{
					// Each purchase entry's lines are summed into a net total (P_42_43) and a VAT
					// total (P_43_43). The (int) cast requires the ID column to hold Int32 values.
					dtVATZakupy = CommonInfo.OpenSQLDataTable(string.Format(structIE, (int)dtListaDokZak.Rows[z]["ID"]), false);
					if (dtVATZakupy.Rows.Count > 0)
					{
						decimal K_45 = 0;
						decimal K_46 = 0;
						for (int j = 0; j < dtVATZakupy.Rows.Count; j++)
						{
							K_45 += (decimal)dtVATZakupy.Rows[j]["Kwota"];
							K_46 += (decimal)dtVATZakupy.Rows[j]["KwotaVAT"];
						}

						P_42_43 += K_45;
						P_43_43 += K_46;
					}
					pbProgress.Increment(1);
					Application.DoEvents();
				}

				// Each total is rounded to whole units and stored only if it is positive, so a
				// zero or negative total leaves its nullable field unset. Math.Round uses banker's
				// rounding by default, so 12.5 becomes 12 and 13.5 becomes 14.
				if (P_10 > 0)
				{
					pozs.P_10 = Convert.ToInt32(Math.Round(P_10, 0));
				}

				if (P_13 > 0)
				{
					pozs.P_13 = Convert.ToInt32(Math.Round(P_13, 0));
				}

				if (P_15 > 0)
				{
					pozs.P_15 = Convert.ToInt32(Math.Round(P_15, 0));
				}

				if (P_16 > 0)
				{
					pozs.P_16 = Convert.ToInt32(Math.Round(P_16, 0));
				}

				if (P_17 > 0)
				{
					pozs.P_17 = Convert.ToInt32(Math.Round(P_17, 0));
				}

				if (P_18 > 0)
				{
					pozs.P_18 = Convert.ToInt32(Math.Round(P_18, 0));
				}

				if (P_19 > 0)
				{
					pozs.P_19 = Convert.ToInt32(Math.Round(P_19, 0));
				}

				if (P_20 > 0)
				{
					pozs.P_20 = Convert.ToInt32(Math.Round(P_20, 0));
				}

				if (P_21 > 0)
				{
					pozs.P_21 = Convert.ToInt32(Math.Round(P_21, 0));
				}

				if (P_22 > 0)
				{
					pozs.P_22 = Convert.ToInt32(Math.Round(P_22, 0));
				}
				//7K - I, J, I.1, J.1
				if (P_42_43 > 0)
				{
					pozs.P_42 = Convert.ToInt32(Math.Round(P_42_43, 0));
				}

				if (P_43_43 > 0)
				{
					pozs.P_43 = Convert.ToInt32(Math.Round(P_43_43, 0));
				}

				// P_39 comes straight from tbKwota. Non-numeric text throws, and an empty box
				// leaves it at 0.
				if (tbKwota.Text.Length > 0)
				{
					P_39 = Convert.ToInt32(tbKwota.Text);
				}

				// P_37 sums the net fields and P_38 sums the tax fields that have values.
				// Convert.ToInt32 on an unset nullable gives 0, so a pair where only one side is
				// set adds 0 for the other.
				if (pozs.P_10.HasValue == true)
				{
					P_37 += pozs.P_10.Value;
				}

				if (pozs.P_11.HasValue == true || pozs.P_12.HasValue == true)
				{
					P_37 += Convert.ToInt32(pozs.P_11);
				}

				if (pozs.P_12.HasValue == true)
				{
					pozs.P_12 = pozs.P_12.Value;
				}

				if (pozs.P_13.HasValue == true || pozs.P_14.HasValue == true)
				{
					P_37 += Convert.ToInt32(pozs.P_13);
				}

				if (pozs.P_15.HasValue == true || pozs.P_16.HasValue == true)
				{
					P_37 += Convert.ToInt32(pozs.P_15);
					P_38 += Convert.ToInt32(pozs.P_16);
				}

				if (pozs.P_17.HasValue == true || pozs.P_18.HasValue == true)
				{
					P_37 += Convert.ToInt32(pozs.P_17);
					P_38 += Convert.ToInt32(pozs.P_18);
				}

				if (pozs.P_19.HasValue == true || pozs.P_20.HasValue == true)
				{
					P_37 += Convert.ToInt32(pozs.P_19);
					P_38 += Convert.ToInt32(pozs.P_20);
				}

				if (pozs.P_21.HasValue == true)
				{
					P_37 += pozs.P_21.Value;
				}

				if (pozs.P_22.HasValue == true)
				{
					P_37 += Convert.ToInt32(pozs.P_22);
				}

				if (pozs.P_23.HasValue == true || pozs.P_24.HasValue == true)
				{
					P_37 += Convert.ToInt32(pozs.P_23);
					P_38 += Convert.ToInt32(pozs.P_24);
				}

				if (pozs.P_25.HasValue == true || pozs.P_26.HasValue == true)
				{
					P_37 += Convert.ToInt32(pozs.P_25);
					P_38 += Convert.ToInt32(pozs.P_26);
				}

				if (pozs.P_27.HasValue == true || pozs.P_28.HasValue == true)
				{
					P_37 += Convert.ToInt32(pozs.P_27);
					P_38 += Convert.ToInt32(pozs.P_28);
				}

				if (pozs.P_29.HasValue == true || pozs.P_30.HasValue == true)
				{
					P_37 += Convert.ToInt32(pozs.P_29);
					P_38 += Convert.ToInt32(pozs.P_30);
				}

				if (pozs.P_31.HasValue == true || pozs.P_32.HasValue == true)
				{
					P_37 += Convert.ToInt32(pozs.P_31);
					P_38 += Convert.ToInt32(pozs.P_32);
				}

				if (pozs.P_33.HasValue == true)
				{
					P_38 += Convert.ToInt32(pozs.P_33);
				}

				if (pozs.P_34.HasValue == true)
				{
					P_38 += Convert.ToInt32(pozs.P_34);
				}

				// P_35 and P_36 reduce the tax total rather than adding to it.
				if (pozs.P_35.HasValue == true)
				{
					P_38 -= Convert.ToInt32(pozs.P_35);
				}

				if (pozs.P_36.HasValue == true)
				{
					P_38 -= Convert.ToInt32(pozs.P_36);
				}

				if (P_37 != 0)
				{
					pozs.P_37 = P_37;
				}

				// The tax total is floored at zero and is always stored, even when it is 0. P_37
				// is stored only when it is non-zero.
				if (P_38 < 0)
				{
					P_38 = 0;
				}

				pozs.P_38 = P_38;

				// The amount from tbKwota both sets P_39 and starts the deductible total P_48.
				if (P_39 != 0)
				{
					pozs.P_39 = P_39;
					P_48 += P_39;
				}

				if (pozs.P_40.HasValue == true || pozs.P_41.HasValue == true)
				{
					P_48 += Convert.ToInt32(pozs.P_41);
				}

				// P_43, the rounded purchase VAT total, is what carries purchases into P_48.
				if (pozs.P_42.HasValue == true || pozs.P_43.HasValue == true)
				{
					P_48 += Convert.ToInt32(pozs.P_43);
				}

				if (pozs.P_44.HasValue == true)
				{
					P_48 += Convert.ToInt32(pozs.P_44);
				}

				if (pozs.P_45.HasValue == true)
				{
					P_48 += Convert.ToInt32(pozs.P_45);
				}

				if (pozs.P_46.HasValue == true)
				{
					P_48 += Convert.ToInt32(pozs.P_46);
				}

				if (pozs.P_47.HasValue == true)
				{
					P_48 += Convert.ToInt32(pozs.P_47);
				}

				if (P_48 != 0)
				{
					pozs.P_48 = P_48;
				}

				// P50 is the tax due after deductions, floored at zero. For example, P_38 5000 and
				// P_48 3200 give 1800.
				int P50 = P_38 - P_48;

				if (P50 < 0)
				{
					P50 = 0;
				}

				// When P_49 has a value, the smaller of P_52 and P50 goes into P_49 and is taken
				// off both. For example, P_52 500 and P50 1800 give P_49 500, P50 1300 and P_52 0.
				if (pozs.P_49.HasValue == true)
				{
					P_52 = Convert.ToInt32(pozs.P_47);
					if (P_52 > P50)
					{
						pozs.P_49 = P50;
						P_52 -= P50;
						P50 = 0;
					}
					else
					{
						pozs.P_49 = P_52;
						P50 -= P_52;
						P_52 = 0;
					}
				}

				// P_50 is capped at the remaining P50 and then subtracted from it. When the cap is
				// 0, P_50 keeps its earlier value.
				if (pozs.P_50.HasValue == true)
				{
					Int32 LL = Convert.ToInt32(pozs.P_50);
					if (LL > P50)
					{
						LL = P50;
					}
					if (LL != 0)
					{
						pozs.P_50 = LL;
						P50 -= LL;
					}
				}

				// P_51 is the amount still payable, and it is set even when it is 0.
				pozs.P_51 = P50;

				if (P_52 != 0)
				{
					pozs.P_52 = P_52;
				}

				// P_53 is the surplus of deductions over tax due, plus any P_52 left over, and it
				// is set only when deductions cover the tax. For example, P_38 2000, P_48 3500 and
				// P_52 0 give 1500.
				if ((P_48 - P_38) >= 0)
				{
					P_53 = P_48 - P_38 + P_52;
				}

				if (P_53 > 0)
				{
					pozs.P_53 = P_53;
					// If any refund checkbox is ticked, the surplus goes to P_54 and one
					// refund-term flag is set. Otherwise it is carried forward in P_62.
					if (ch540.Checked == true
						|| ch55.Checked == true
						|| ch56.Checked == true
						|| ch560.Checked == true
						|| ch57.Checked == true
						|| ch58.Checked == true
						|| ch59.Checked == true
						)
					{
						pozs.P_54 = P_53;
						// The first checked term wins, in this order: ch540, ch56, ch560, ch58.
						// Only one of these flags is set.
						if (ch540.Checked)
						{
							pozs.P_540 = 1;
						}
						else if (ch56.Checked)
						{
							pozs.P_56 = 1;
						}
						else if (ch560.Checked)
						{
							pozs.P_560 = 1;
						}
						else if (ch58.Checked)
						{
							pozs.P_58 = 1;
						}
						else
						{
							// P_55 is the default term: set for ch55, and for ch59 alone.
							pozs.P_55 = 1;
						}
						// ch59 adds its own flag on top of the term flag, copies the surplus into
						// P_60, and copies the p61 text only when it is non-empty.
						if (ch59.Checked)
						{
							pozs.P_59 = 1;
							pozs.P_60 = P_53;
							if (p61.Text.Length > 0)
							{
								pozs.P_61 = p61.Text;
							}
						}
					}
					else
					{
						pozs.P_62 = P_53;
					}
				}

				// Each ticked checkbox from ch63 to ch67, and ch660, sets its declaration flag to
				// 1. An unticked box leaves the flag unset.
				if (ch63.Checked == true)
				{
					pozs.P_63 = 1;
				}

				if (ch64.Checked == true)
				{
					pozs.P_64 = 1;
				}

				if (ch65.Checked == true)
				{
					pozs.P_65 = 1;
				}

				if (ch66.Checked == true)
				{
					pozs.P_66 = 1;
				}

				if (ch660.Checked == true)
				{
					pozs.P_660 = 1;
				}

				if (ch67.Checked == true)
				{
					pozs.P_67 = 1;
				}

				if (pozs.P_68.HasValue == true || pozs.P_69.HasValue == true)
				{
					pozs.P_68 = Convert.ToInt32(pozs.P_68);
					pozs.P_69 = Convert.ToInt32(pozs.P_69);
				}

				dek.PozycjeSzczegolowe = pozs;
				// The instructions flag Pouczenia is set to 1 on every declaration built here.
				dek.Pouczenia = 1;
				if (rb7M.Checked)
				{
					JPK7m.Deklaracja = dek;
				}
				else
				{
					JPK7k.Deklaracja = dek;
				}
			}
			#endregion

			#endregion
			// The evidence part is left out only for a correction that covers the declaration
			// alone (rbKorektaDek).
			bool _sale = true;
			if (rbZlozenie.Checked == false && rbKorektaDek.Checked == true)
			{
				_sale = false;
			}
			#region ewidencja
			if (_sale)
			{
				#region struktura ewidencji
				JPK_V7M_3.TEwidencja ewidencja = new JPK_V7M_3.TEwidencja();
				List<JPK_V7M_3.TSprzedazWiersz> pl = new List<JPK_V7M_3.TSprzedazWiersz>();
				List<JPK_V7M_3.TZakupWiersz> zl = new List<JPK_V7M_3.TZakupWiersz>();
				JPK_V7M_3.TSprzedazWiersz plw = new JPK_V7M_3.TSprzedazWiersz();
				JPK_V7M_3.TSprzedazCtrl plct = new JPK_V7M_3.TSprzedazCtrl();

				JPK_V7M_3.TZakupWiersz zlw = new JPK_V7M_3.TZakupWiersz();
				JPK_V7M_3.TZakupCtrl zlct = new JPK_V7M_3.TZakupCtrl();
				#endregion

				#region sprzedaz

				// The progress bar is reset for the evidence pass, with one step per sales
				// document.
				pbProgress.Minimum = 0;
				pbProgress.Value = 0;
				pbProgress.Maximum = dtListaDokSprz.Rows.Count;
				pbProgress.Visible = true;

				decimal podatekNalezny = 0;
				int n = 0;

				for (n = 0; n < dtListaDokSprz.Rows.Count; n++)
				{
					ID = Convert.ToInt32(dtListaDokSprz.Rows[n]["ID"]);
					dtNaglowek = CommonInfo.OpenSQLDataTable(string.Format("exec sp_DokSprz_Widok {0}", ID), false);
					dtVAT = CommonInfo.OpenSQLDataTable(string.Format("exec sp_DokSprzSzcz_VAT {0}", ID), false);

					plw = new JPK_V7M_3.TSprzedazWiersz();
					// Rows are numbered from 1 by position in dtListaDokSprz. Every sales document
					// gets a row, even one without VAT lines.
					plw.LpSprzedazy = n + 1;
					// The buyer NIP is filtered through CommonRegex.NonDigitWithDot. An empty
					// result is replaced with "BRAK".
					plw.NrKontrahenta = CommonRegex.NonDigitWithDot.Replace(dtNaglowek.Rows[0]["Platnik_NIP"] as String ?? String.Empty, "");
					if (plw.NrKontrahenta.Length == 0)
					{
						plw.NrKontrahenta = "BRAK";
					}
					plw.NazwaKontrahenta = dtNaglowek.Rows[0]["Platnik_Nazwa"] as String ?? String.Empty;
					plw.DowodSprzedazy = dtNaglowek.Rows[0]["NrDokum"] as String ?? String.Empty;
					plw.DataWystawienia = (DateTime)dtNaglowek.Rows[0]["DataWystawienia"];
					plw.DataSprzedazy = (DateTime)dtNaglowek.Rows[0]["DataDostawy"];
					plw.NrKSeF = dtNaglowek.Rows[0]["NrKSeF"] as String ?? String.Empty;
					// A document with no KSeF number is flagged BFK.
					if (String.IsNullOrEmpty(plw.NrKSeF))
					{
						plw.BFK = 1;
					}
					bool jestSprzedaz = true;
					string Typ = (string)dtNaglowek.Rows[0]["Typ"];
					if (Typ == "FEX" || Typ == "KEX" || Typ == "FWD" || Typ == "KWD")
					{
						//korekta exp, wew
						jestSprzedaz = false;
					}
					else
					{
						jestSprzedaz = true;
					}

					dtGTU = new DataTable();
					// The query returns the distinct, non-empty GTU codes of the document's lines.
					// Each code from GTU_01 to GTU_13 sets its flag, and any other code is
					// ignored.
					dtGTU = CommonInfo.OpenSQLDataTable(string.Format(@"select DISTINCT KO.GTU from tblDokSprzSzcz DS 
LEFT JOIN tblKartOp KO ON KO.WK = DS.WK AND KO.Indeks = DS.Indeks WHERE NULLIF(KO.GTU, '') IS NOT NULL AND DS.ID_DokSprz={0}
ORDER BY KO.GTU ", ID), false);
					for (int g = 0; g < dtGTU.Rows.Count; g++)
					{
						string GTU = dtGTU.Rows[g]["GTU"] as String ?? String.Empty;
						switch (GTU)
						{
							case "GTU_01":
								plw.GTU_01 = 1;
								break;
							case "GTU_02":
								plw.GTU_02 = 1;
								break;
							case "GTU_03":
								plw.GTU_03 = 1;
								break;
							case "GTU_04":
								plw.GTU_04 = 1;
								break;
							case "GTU_05":
								plw.GTU_05 = 1;
								break;
							case "GTU_06":
								plw.GTU_06 = 1;
								break;
							case "GTU_07":
								plw.GTU_07 = 1;
								break;
							case "GTU_08":
								plw.GTU_08 = 1;
								break;
							case "GTU_09":
								plw.GTU_09 = 1;
								break;
							case "GTU_10":
								plw.GTU_10 = 1;
								break;
							case "GTU_11":
								plw.GTU_11 = 1;
								break;
							case "GTU_12":
								plw.GTU_12 = 1;
								break;
							case "GTU_13":
								plw.GTU_13 = 1;
								break;
							default:
								break;
						}
					}
					// PodmPow is copied to TP only when it is non-zero, so zero leaves the field
					// unset.
					if (Convert.ToByte(dtNaglowek.Rows[0]["PodmPow"]) > 0)
					{
						plw.TP = Convert.ToByte(dtNaglowek.Rows[0]["PodmPow"]);
					}

					// TransBonu values 1, 2 and 3 each set one voucher flag. Any other value sets
					// none.
					switch (Convert.ToByte(dtNaglowek.Rows[0]["TransBonu"]))
					{
						case 1:
							plw.B_SPV = 1;
							break;
						case 2:
							plw.B_SPV_DOSTAWA = 1;
							break;
						case 3:
							plw.B_MPV_PROWIZJA = 1;
							break;
						default:
							break;
					}

					// TransTroj 1 and 2 pick one of two triangular-transaction flags, and
					// ProcCelna 1 and 2 below pick one of two customs-procedure flags.
					if (Convert.ToByte(dtNaglowek.Rows[0]["TransTroj"]) == 1)
					{
						plw.TT_D = 1;
					}
					else if (Convert.ToByte(dtNaglowek.Rows[0]["TransTroj"]) == 2)
					{
						plw.TT_WNT = 1;
					}

					if (Convert.ToByte(dtNaglowek.Rows[0]["ProcCelna"]) == 1)
					{
						plw.I_42 = 1;
					}
					else if (Convert.ToByte(dtNaglowek.Rows[0]["ProcCelna"]) == 2)
					{
						plw.I_63 = 1;
					}
					// Margin documents (FMA and KMA) are flagged MR_T when VATMarzaTur is true and
					// MR_UZ otherwise.
					if ((string)dtNaglowek.Rows[0]["Typ"] == "FMA" || (string)dtNaglowek.Rows[0]["Typ"] == "KMA")
					{
						if ((bool)dtNaglowek.Rows[0]["VATMarzaTur"])
						{
							plw.MR_T = 1;
						}
						else
						{
							plw.MR_UZ = 1;
						}
					}

					for (int i = 0; i < dtVAT.Rows.Count; i++)
					{
						if (jestSprzedaz)
						{
							//sprzeda
							string xvat = ((string)dtVAT.Rows[i]["VAT"]).Trim().ToUpper();
							switch (xvat)
							{
								case "0":
									plw.K_13 = (decimal)dtVAT.Rows[i]["WartoscWalMag"] - (decimal)dtVAT.Rows[i]["WartoscByloWalMag"];
									break;
								case "5":
									plw.K_15 = (decimal)dtVAT.Rows[i]["WartoscWalMag"] - (decimal)dtVAT.Rows[i]["WartoscByloWalMag"];
									// The tax for the rate is the gross change minus the net
									// change just stored. For example, a gross change of 1050 and
									// a net change of 1000 give K_16 = 50.
									plw.K_16 = (decimal)dtVAT.Rows[i]["WartoscZVATWalMag"] - (decimal)dtVAT.Rows[i]["WartoscZVATByloWalMag"] - plw.K_15;
									break;
								case "7":
								case "8":
									plw.K_17 = (decimal)dtVAT.Rows[i]["WartoscWalMag"] - (decimal)dtVAT.Rows[i]["WartoscByloWalMag"];
									plw.K_18 = (decimal)dtVAT.Rows[i]["WartoscZVATWalMag"] - (decimal)dtVAT.Rows[i]["WartoscZVATByloWalMag"] - plw.K_17;
									break;
								case "ZW":
									plw.K_10 = (decimal)dtVAT.Rows[i]["WartoscWalMag"] - (decimal)dtVAT.Rows[i]["WartoscByloWalMag"];
									break;
								case "22":
								case "23":
									plw.K_19 = (decimal)dtVAT.Rows[i]["WartoscWalMag"] - (decimal)dtVAT.Rows[i]["WartoscByloWalMag"];
									plw.K_20 = (decimal)dtVAT.Rows[i]["WartoscZVATWalMag"] - (decimal)dtVAT.Rows[i]["WartoscZVATByloWalMag"] - plw.K_19;
									break;
								default:
									DataRow[] dr = tslVAT.Select(string.Format("VAT = '{0}'", ((string)dtVAT.Rows[i]["VAT"]).Trim().Replace("'", "''")));
									if (dr.Length > 0)
									{
										if ((bool)dr[0]["OdwrotneObciazenie"] == true)
										{
											plw.K_31 = (decimal)dtVAT.Rows[i]["WartoscWalMag"] - (decimal)dtVAT.Rows[i]["WartoscByloWalMag"];
										}
									}
									break;
							}
						}
						else
						{
							//zakup krkoty wew exp
							if ((string)dtNaglowek.Rows[0]["Typ"] == "FWD" || (string)dtNaglowek.Rows[0]["Typ"] == "KWD")
							{
								//K_21 = wew
								plw.K_21 = (plw.K_21 ?? 0) + (decimal)dtVAT.Rows[i]["WartoscWalMag"] - (decimal)dtVAT.Rows[i]["WartoscByloWalMag"];
							}
							else
							{
								//K_22 = exp
								plw.K_22 = (plw.K_22 ?? 0) + (decimal)dtVAT.Rows[i]["WartoscWalMag"] - (decimal)dtVAT.Rows[i]["WartoscByloWalMag"];
							}
						}
					}
					// Convert.ToDecimal turns unset nullable fields into 0, so only the tax fields
					// that have values add to the control total.
					podatekNalezny += Convert.ToDecimal(plw.K_16) + Convert.ToDecimal(plw.K_18) + Convert.ToDecimal(plw.K_20) + Convert.ToDecimal(plw.K_24) + Convert.ToDecimal(plw.K_26) + Convert.ToDecimal(plw.K_28) + Convert.ToDecimal(plw.K_30) + Convert.ToDecimal(plw.K_33) + Convert.ToDecimal(plw.K_35) + Convert.ToDecimal(plw.K_36);
					pl.Add(plw);
					this.pbProgress.Increment(1);
					Application.DoEvents();
				}

				// The row count equals the number of sales documents, which matches one row added
				// per loop.
				plct.LiczbaWierszySprzedazy = dtListaDokSprz.Rows.Count;
				plct.PodatekNalezny = podatekNalezny;

				ewidencja.SprzedazWiersz = pl;
				ewidencja.SprzedazCtrl = plct;



				#endregion

				#region zakup
				// The accumulator and counter are reused for purchases. n counts only entries that
				// have VAT lines, so LpZakupu has no gaps when an entry is skipped.
				podatekNalezny = 0;
				n = 0;
				for (int i = 0; i < dtListaDokZak.Rows.Count; i++)
				{
					dtVATZakupy = CommonInfo.OpenSQLDataTable(string.Format(structIE, (int)dtListaDokZak.Rows[i]["ID"]), false);
					if (dtVATZakupy.Rows.Count > 0)
					{
						decimal K_45 = 0;
						decimal K_46 = 0;
						for (int j = 0; j < dtVATZakupy.Rows.Count; j++)
						{
							K_45 += (decimal)dtVATZakupy.Rows[j]["Kwota"];
							K_46 += (decimal)dtVATZakupy.Rows[j]["KwotaVAT"];
	
						}
						n++;

						zlw = new JPK_V7M_3.TZakupWiersz();
						zlw.LpZakupu = n;
						// The supplier NIP keeps only what CommonRegex.NonDigit does not match. An
						// empty result becomes "BRAK".
						zlw.NrDostawcy = CommonRegex.NonDigit.Replace(dtListaDokZak.Rows[i]["NIP"] as String ?? String.Empty, "");
						if (zlw.NrDostawcy.Length == 0)
						{
							zlw.NrDostawcy = "BRAK";
						}
						zlw.NazwaDostawcy = dtListaDokZak.Rows[i]["Nazwa_Firmy"] as String ?? String.Empty;
						// NrDostawcy is at least "BRAK" at this point, so the abort comes from an
						// empty supplier name. The method re-enables the form and returns without
						// writing a file.
						if (zlw.NrDostawcy.Length == 0 || zlw.NazwaDostawcy.Length == 0)
						{
							MessageBox.Show("Dla potrzeb JPK zakup potrzebne jest nazwa, brak tych danych dla dokumentu " + dtListaDokZak.Rows[i]["Dokument"]?.ToString());
							Enabled = true;
							return;
						}
						zlw.DowodZakupu = dtListaDokZak.Rows[i]["Dokument"] as String ?? String.Empty;
						zlw.DataWplywu = (DateTime)dtListaDokZak.Rows[i]["DataPrz"];
						zlw.DataZakupu = (DateTime)dtListaDokZak.Rows[i]["DataDok"];
						if (Convert.ToByte(dtListaDokZak.Rows[i]["IMP"]) > 0)
						{
							zlw.IMP = Convert.ToByte(dtListaDokZak.Rows[i]["IMP"]);
						}
						// OznKSeF 0 uses the stored KSeF number, or flags BFK when it is empty.
						// Values 1, 2 and 3 set OFF, BFK and DI, and other values set nothing.
						switch (Convert.ToByte(dtListaDokZak.Rows[i]["OznKSeF"]))
						{
							case 0:
								zlw.NrKSeF = dtListaDokZak.Rows[i]["NrKSeF"] as String ?? String.Empty;
								if (String.IsNullOrEmpty(zlw.NrKSeF))
								{
									zlw.BFK = 1;
								}
								break;
							case 1:
								zlw.OFF = 1;
								break;
							case 2:
								zlw.BFK = 1;
								break;
							case 3:
								zlw.DI = 1;
								break;
							default:
							break;
						}

						zlw.K_45 = K_45;
						zlw.K_46 = K_46;
						// Only K_46 is set on these rows, so the control total is in practice the
						// sum of the purchase VAT amounts.
						podatekNalezny += Convert.ToDecimal(zlw.K_44) + Convert.ToDecimal(zlw.K_46) + Convert.ToDecimal(zlw.K_47);
						zl.Add(zlw);
						this.pbProgress.Increment(1);
						Application.DoEvents();
					}
				}

				zlct.LiczbaWierszyZakupow = n;
				zlct.PodatekNaliczony = podatekNalezny;

				ewidencja.ZakupWiersz = zl;
				ewidencja.ZakupCtrl = zlct;
				#endregion

				if (rb7M.Checked)
				{
					JPK7m.Ewidencja = ewidencja;
				}
				else
				{
					JPK7k.Ewidencja = ewidencja;
				}
			}
			#endregion

			int ret = -1;

			string xmlFilePath;
			// GetTempFileName creates an empty .tmp file. Only its name is kept, with the
			// extension changed to .xml, and the .tmp file itself is deleted.
			if (_doBazy == true)
			{
				string tmpName = Path.GetTempFileName();
				xmlFilePath = Path.ChangeExtension(tmpName, "xml");
				File.Delete(tmpName);
			}
			else
			{
				using SaveFileDialog dial = new SaveFileDialog();
				if (rb7K.Checked)
				{
					// The suggested name joins the form code value, month, "R", year, then "K" and
					// the quarter, or "M" and the month. When no declaration exists, the ?. leaves
					// the quarter part empty.
					dial.FileName = JPK7k.Naglowek.KodFormularza.Value + JPK7k.Naglowek.Miesiac + "R" + JPK7k.Naglowek.Rok + "K" + JPK7k.Deklaracja?.NaglowekDekl.Kwartal + ".xml";
				}
				else
				{
					dial.FileName = JPK7m.Naglowek.KodFormularza.Value + JPK7m.Naglowek.Miesiac + "R" + JPK7m.Naglowek.Rok + "M" + JPK7m.Naglowek.Miesiac + ".xml";
				}
				dial.Title = "Zapisz JPK-V7 jako..";
				// Cancelling the dialog re-enables the form and stops without writing anything.
				if (dial.ShowDialog() != DialogResult.OK)
				{
					Enabled = true;
					return;
				}
				xmlFilePath = dial.FileName;
			}

			try
			{
				using (StreamWriter sw = new StreamWriter(xmlFilePath))
				{
					// Each variant gets its own default namespace and an etd prefix for shared
					// type definitions, passed to the lanroVio serializer.
					var x = new System.Xml.Serialization.XmlSerializerNamespaces();

					if (rb7M.Checked)
					{
						x.Add("", "http://crd.gov.pl/wzor/2025/12/19/14090/");
						//200150,"2025-12-19",14090,"SchemaWersja_2"
						x.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/DefinicjeTypy/");
						lanroVio.XmlSerializer<JPK_V7M_3.JPK_V7M> ser1 = new lanroVio.XmlSerializer<JPK_V7M_3.JPK_V7M>();
						ser1.Serialize(sw, JPK7m, x);
					}
					else
					{
						x.Add("", "http://crd.gov.pl/wzor/2025/12/19/14089/");
						//200152,"2025-12-19",14089,"SchemaWersja_6"
						x.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/DefinicjeTypy/");
						lanroVio.XmlSerializer<JPK_V7M_3.JPK_V7K> ser2 = new lanroVio.XmlSerializer<JPK_V7M_3.JPK_V7K>();
						ser2.Serialize(sw, JPK7k, x);
					}
					sw.Flush();
				}

				if (tbMagazyn.TextLength != 0 && tbMagazyn.Tag != null && ((List<short>)tbMagazyn.Tag).Count == 1)
				{
					short MM = ((List<short>)tbMagazyn.Tag)[0];
				}

				// SaveXMLToDatabase returns ret, and a negative value counts as a failed save.
				if (_doBazy == true)
				{
					if (rb7K.Checked)
					{
						ret = P88JPKHelperClass.SaveXMLToDatabase(P88Modules.OBROT, xmlFilePath, _JK, "J", "JPK_V7K", JPK7k.Naglowek.WariantFormularza, Convert.ToSByte(JPK7k.Naglowek.CelZlozenia.Value), dFrom, dTo, true, false);
					}
					else
					{
						ret = P88JPKHelperClass.SaveXMLToDatabase(P88Modules.OBROT, xmlFilePath, _JK, "J", "JPK_V7", JPK7m.Naglowek.WariantFormularza, Convert.ToSByte(JPK7m.Naglowek.CelZlozenia.Value), dFrom, dTo, true, false);
					}
				}

				// Success means either the database save succeeded or the file went to a
				// user-chosen path. The user may view a summary built by F_GetInfoAboutJPK_VAT
				// from the file text, and then the form closes with OK.
				if (ret >= 0 || _doBazy == false)
				{
					#region podsumowanie pliku
					//zapytaj o podsumowanie pliku
					if (File.Exists(xmlFilePath) && MessageBox.Show("Pokazać podsumowanie pliku JPK?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						using (F_GetInfoAboutJPK_VAT fp = new F_GetInfoAboutJPK_VAT(File.ReadAllText(xmlFilePath), "JPK_V7"))
						{
							fp.ShowDialog();
						}
					}

					try
					{
						// Only the temporary file is deleted. A failed delete is ignored, so it
						// does not stop the form from closing.
						if (_doBazy)
						{
							File.Delete(xmlFilePath);
						}						
					}
					catch
					{
						// Ignored
					}

					DialogResult = DialogResult.OK;
					Close();
					#endregion
				}
				else if (_doBazy)
				{
					try
					{
						File.Delete(xmlFilePath);
					}						
					catch
					{
						// Ignored
					}
				}
			}
			catch (Exception E)
			{
				// Failures while writing, saving or showing the summary are reported in a message
				// box, and the form stays open.
				MessageBox.Show("Błąd: " + E.Message);
			}

			Enabled = true;
		}
		#endregion
	}
}
