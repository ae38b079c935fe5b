/*
 * Builds a JPK_V7 VAT file, in either the monthly (JPK_V7M) or quarterly (JPK_V7K) form chosen by
 * the rb7M/rb7K radio buttons, and writes it as XML. GenerateJPK_V7 fills a header and a taxpayer
 * block from rowJK. It can add a declaration whose totals come from every sales and purchase
 * document in dtListaDokSprz and dtListaDokZak, and a records section with one row per document.
 * It then serializes the object to a path the user picks, or to a temporary file that is stored
 * through SaveXMLToDatabase when _doBazy is set. The form stays disabled throughout and is
 * re-enabled on every exit.
 */
#pragma warning disable CS8625

using lanroVio;
using JPK_V7M_1;
using System.Data;
using System.Net.Http.Headers;
using System.Xml.Serialization;

namespace TorsaTec
{
    public partial class F_OB_JPK_V7 : Form
    {
        /// <summary>
        /// Runs on the UI thread and keeps the window responsive with Application.DoEvents. rowJK,
        /// dtListaDokSprz, dtListaDokZak and tslVAT must already be loaded. dtNaglowek, dtVAT,
        /// dtVATZakupy and dtGTU are overwritten for each document. The declaration pass and the
        /// records pass each query the database again for every document. The method ends by
        /// closing the form with DialogResult.OK, or by leaving it open and re-enabled.
        /// </summary>
        private void GenerateJPK_V7()
        {
            // Start of the reported period: day 1 of the month typed in tbMies, in the year typed
            // in tbRok.
            DateTime _DataOd;
            // Last day of that month, found by going forward one month and back one day. For month
            // 2 this lands on the last day of February, whether it has 28 or 29 days. Both bounds
            // are passed to SaveXMLToDatabase.
            DateTime _DataDo;

            _DataOd = new DateTime(tbRok.TextAsInt(), tbMies.TextAsInt(), 1);
            _DataDo = _DataOd.AddMonths(1).AddDays(-1);

            // Disables the form so that input is ignored while DoEvents pumps messages. The early
            // returns and the final line re-enable it.
            this.Enabled = false;

            int iID_DokSprz;

            // Both root objects are created, but only the one matching rb7M/rb7K gets filled and
            // serialized. The other stays empty.
            JPK_V7M_1.JPK_V7M stJPKVAT = new JPK_V7M_1.JPK_V7M();
            JPK_V7M_1.JPK_V7K stJPKVAT7K = new JPK_V7M_1.JPK_V7K();

            // A single header object is shared. Whichever branch runs fills it and attaches it to
            // its own root.
            JPK_V7M_1.TNaglowek stNaglowek = new JPK_V7M_1.TNaglowek();
            if (rb7M.Checked)
            {
                stJPKVAT = new JPK_V7M_1.JPK_V7M();

                // For the monthly form the form-code object is created with no properties set
                // here. The quarterly branch sets them explicitly.
                stNaglowek.KodFormularza = new JPK_V7M_1.TNaglowekKodFormularza();
                stNaglowek.WariantFormularza = 1;
                stNaglowek.DataWytworzeniaJPK = DateTime.Now;
                JPK_V7M_1.TCelZlozenia celZlozenia = new JPK_V7M_1.TCelZlozenia();
                if (rbZlozenie.Checked)
                {
                    // CelZlozenia is 1 when rbZlozenie is checked and 2 for any other choice. The
                    // correction radio buttons tested later only matter in the second case.
                    celZlozenia.Value = 1;
                }
                else
                {
                    celZlozenia.Value = 2;
                }
                stNaglowek.CelZlozenia = celZlozenia;
                stNaglowek.NazwaSystemu = CommonInfo.ModuleName + "-Net";
                // Convert.ToUInt16 and Convert.ToSByte throw FormatException on non-numeric text.
                // This runs before the try block below, so such an error is not caught there.
                stNaglowek.Rok = Convert.ToUInt16(tbRok.Text.ToString());
                stNaglowek.Miesiac = Convert.ToSByte(tbMies.Text.ToString());
                // Company data is read from the selected unit's row, which SaveIt checked.
                stNaglowek.KodUrzedu = (string)rowJK["KodU"];
                stJPKVAT.Naglowek = stNaglowek;
            }
            else
            {
                stJPKVAT7K = new JPK_V7M_1.JPK_V7K();

                // The quarterly form code is spelled out in full: system code, schema version and
                // value. Its Value also becomes the start of the suggested file name.
                JPK_V7M_1.TNaglowekKodFormularza kf = new JPK_V7M_1.TNaglowekKodFormularza()
                {
                    kodSystemowy = "JPK_V7K (1)",
                    wersjaSchemy = "1-2E",
                    Value = "JPK_VAT"
                };


                stNaglowek.KodFormularza = kf;

                stNaglowek.WariantFormularza = 1;
                stNaglowek.DataWytworzeniaJPK = DateTime.Now;
                JPK_V7M_1.TCelZlozenia celZlozenia = new JPK_V7M_1.TCelZlozenia();
                if (rbZlozenie.Checked)
                {
                    celZlozenia.Value = 1;
                }
                else
                {
                    celZlozenia.Value = 2;
                }
                stNaglowek.CelZlozenia = celZlozenia;
                stNaglowek.NazwaSystemu = CommonInfo.ModuleName + "-Net";
                stNaglowek.Rok = Convert.ToUInt16(tbRok.Text.ToString());
                stNaglowek.Miesiac = Convert.ToSByte(tbMies.Text.ToString());
                // Cast directly, so a DBNull in KodU would throw InvalidCastException.
                stNaglowek.KodUrzedu = (string)rowJK["KodU"];
                stJPKVAT7K.Naglowek = stNaglowek;
            }

            // Template filled later with a purchase register ID through string.Format. ISNULL
            // turns missing amounts into 0. The inner join drops any detail row whose VAT key has
            // no match in tslVAT.
            string SQLGetVAT = @"select VS.VAT, ISNULL(VS.Kwota,0) AS Kwota, ISNULL(VS.KwotaVAT, 0) AS KwotaVAT, VS.GrupaVAT, VT.OdwrotneObciazenie from tblRejestrVatSzcz VS
                            INNER JOIN tslVAT VT ON VT.VAT = VS.VAT
                            WHERE ID_RejestrVAT={0} ORDER BY VS.VAT";
            JPK_V7M_1.JPKPodmiot1 jPKPodmiot1 = new JPK_V7M_1.JPKPodmiot1();
            // Chooses the taxpayer block by the OsobaFizyczna flag: a natural person gets first
            // name, surname and birth date, anything else gets the full company name. Both
            // branches share the same NIP clean-up and contact fields.
            if ((bool)rowJK["OsobaFizyczna"])
            {
                JPK_V7M_1.JPKPodmiot1OsobaFizyczna jPKPodmiot1OsobaFizyczna = new JPK_V7M_1.JPKPodmiot1OsobaFizyczna();
                // A missing NIP becomes an empty string. Hyphens and spaces are removed, so
                // "123-456-78-90" becomes "1234567890".
                jPKPodmiot1OsobaFizyczna.NIP = (rowJK["NIP"] as string ?? string.Empty).Replace("-", "").Replace(" ", "");
                jPKPodmiot1OsobaFizyczna.ImiePierwsze = (string)rowJK["ImieF"];
                jPKPodmiot1OsobaFizyczna.Nazwisko = (string)rowJK["NazwiskoF"];
                // Cast directly, so a DBNull birth date throws InvalidCastException.
                jPKPodmiot1OsobaFizyczna.DataUrodzenia = (DateTime)rowJK["DataUrodzeniaF"];

                jPKPodmiot1OsobaFizyczna.Email = (string)rowJK["EMAIL"];
                // Telefon is optional and is only set when the column is not DBNull. Email is cast
                // directly and must be present.
                if (rowJK["Telefon"] != DBNull.Value)
                {
                    jPKPodmiot1OsobaFizyczna.Telefon = (string)rowJK["Telefon"];
                }

                jPKPodmiot1.OsobaFizyczna = jPKPodmiot1OsobaFizyczna;
            }
            else
            {
                JPK_V7M_1.JPKPodmiot1OsobaNiefizyczna jPKPodmiot1OsobaFizyczna = new JPK_V7M_1.JPKPodmiot1OsobaNiefizyczna();
                jPKPodmiot1OsobaFizyczna.NIP = (rowJK["NIP"] as string ?? string.Empty).Replace("-", "").Replace(" ", "");
                jPKPodmiot1OsobaFizyczna.PelnaNazwa = (string)rowJK["NazwaFirmy"];

                jPKPodmiot1OsobaFizyczna.Email = (string)rowJK["EMAIL"];
                if (rowJK["Telefon"] != DBNull.Value)
                {
                    jPKPodmiot1OsobaFizyczna.Telefon = (string)rowJK["Telefon"];
                }

                jPKPodmiot1.OsobaNiefizyczna = jPKPodmiot1OsobaFizyczna;
            }

            if (rb7M.Checked)
            {
                stJPKVAT.Podmiot1 = jPKPodmiot1;
            }
            else
            {
                stJPKVAT7K.Podmiot1 = jPKPodmiot1;
            }

            bool _CzyKwartalny = false;
            // Marks quarter-end months by comparing the trimmed text with "3", "6", "9" and "12".
            // A value typed as "03" does not match.
            if (tbMies.Text.Trim() == "3" || tbMies.Text.Trim() == "6" || tbMies.Text.Trim() == "9" || tbMies.Text.Trim() == "12")
            {
                _CzyKwartalny = true;
            }

            // The declaration part is left out in two cases: for the quarterly form outside a
            // quarter-end month, or when filing a correction with rbKorektaEw checked.
            bool _Daj = true;
            if (rb7K.Checked && !_CzyKwartalny)
            {
                _Daj = false;
            }
            if (!rbZlozenie.Checked && rbKorektaEw.Checked) _Daj = false;
            if (_Daj == true)
            {
                // Declaration block. Positions P_10 to P_22 are summed from sales, P_42 and P_43
                // from purchases. P_37 to P_62 are then derived from those sums and from form
                // controls.
                JPK_V7M_1.TDeklaracja stDeklaracja = new JPK_V7M_1.TDeklaracja();

                JPK_V7M_1.TNaglowekDekl stNaglowekDekl = new JPK_V7M_1.TNaglowekDekl();
                JPK_V7M_1.TNaglowekKodFormularzaDekl stNaglowekKODFormularza = new JPK_V7M_1.TNaglowekKodFormularzaDekl();
                if (rb7M.Checked)
                {
                    // For the monthly form only the declaration variant number is set here. The
                    // quarterly branch also fills the declaration form code and the quarter.
                    stNaglowekDekl.WariantFormularzaDekl = 21;
                }
                else
                {
                    stNaglowekKODFormularza.kodSystemowy = "VAT-7K (15)";
                    stNaglowekKODFormularza.kodPodatku = "VAT";
                    stNaglowekKODFormularza.rodzajZobowiazania = "Z";
                    stNaglowekKODFormularza.wersjaSchemy = "1-2E";
                    stNaglowekKODFormularza.Value = "VAT-7K";
                    stNaglowekDekl.KodFormularzaDekl = stNaglowekKODFormularza;
                    stNaglowekDekl.WariantFormularzaDekl = 15;
                    // Starts at 1, so month 3 keeps quarter 1; months 6, 9 and 12 map to quarters
                    // 2, 3 and 4. Other months never reach this point, because for 7K the whole
                    // declaration block is skipped outside quarter-end months.
                    sbyte Kwartal = 1;
                    if (tbMies.Text.Trim() == "6")
                    {
                        Kwartal = 2;
                    }
                    else if (tbMies.Text.Trim() == "9")
                    {
                        Kwartal = 3;
                    }
                    else if (tbMies.Text.Trim() == "12")
                    {
                        Kwartal = 4;
                    }
                    stNaglowekDekl.Kwartal = Kwartal;
                }

                stDeklaracja.NaglowekDekl = stNaglowekDekl;

                TPozycjeSzczegolowe stPozycjeSzczegolowe = new TPozycjeSzczegolowe();

                // Decimal running totals, one for each declaration position fed from sales or
                // purchase data. They are rounded to whole units only after every document has
                // been added.
                decimal sumaP_10 = 0;
                decimal sumaP_13 = 0;
                decimal sumaP_15 = 0;
                decimal sumaP_16 = 0;
                decimal sumaP_17 = 0;
                decimal sumaP_18 = 0;
                decimal sumaP_19 = 0;
                decimal sumaP_20 = 0;
                decimal sumaP_21 = 0;
                decimal sumaP_22 = 0;
                decimal sumaP_42 = 0;
                decimal sumaP_43 = 0;

                // Integer helpers for the derived positions: P_37 totals net amounts, P_38 output
                // tax, P_48 deductible tax. iDoPrzeniesienia carries the balance through P_49 to
                // P_51, and iSprzBrutto holds the part passed on to P_52.
                int iP_37 = 0;
                int iP_38 = 0;
                int iP_48 = 0;
                int iSprzBrutto = 0;
                int iValue = 0;
                int iP_53 = 0;
                int iDoPrzeniesienia = 0;
                int iRazem = 0;
                int iSprzedazMarza = 0;

                // First pass over the sales documents, used only for the declaration totals. The
                // records pass below repeats the same queries.
                for (int n = 0; n < dtListaDokSprz.Rows.Count; n++)
                {
                    iID_DokSprz = Convert.ToInt32(dtListaDokSprz.Rows[n]["ID"]);
                    // Both procedures take the document ID as the only argument. Row 0 of the
                    // header table is read as the document header, so each ID must return at least
                    // one header row.
                    dtNaglowek = CommonInfo.OpenSQLDataTable(string.Format("exec sp_DokSprz_Widok {0}", iID_DokSprz), false);
                    dtVAT = CommonInfo.OpenSQLDataTable(string.Format("exec sp_DokSprzSzcz_VAT {0}", iID_DokSprz), false);


                    bool _Daj1 = true;

                    string Typ = ((string)dtNaglowek.Rows[0]["Typ"]);

                    // Documents of type FEX, KEX, FWD or KWD skip the rate-by-rate split. Their
                    // whole net amount goes to P_21 (FWD/KWD) or P_22 (FEX/KEX).
                    if (Typ == "FEX" || Typ == "KEX" || Typ == "FWD" || Typ == "KWD")
                    {
                        _Daj1 = false;
                    }
                    else
                    {
                        _Daj1 = true;
                    }

                    for (int i = 0; i < dtVAT.Rows.Count; i++)
                    {
                        if (_Daj1)
                        {
                            // The VAT key is trimmed and upper-cased before matching. "7" and "8"
                            // share one pair of positions, as do "22" and "23". A key that matches
                            // no case adds nothing to the declaration.
                            switch (((string)dtVAT.Rows[i]["VAT"]).Trim().ToUpper())
                            {
                                case "0":
                                    {
                                        // Each amount is the current value minus the previous
                                        // ("Bylo") value, so a correction document contributes
                                        // only its change. A plain invoice presumably has 0 in the
                                        // Bylo columns.
                                        sumaP_13 += (decimal)dtVAT.Rows[i]["WartoscWalMag"] - (decimal)dtVAT.Rows[i]["WartoscByloWalMag"];
                                        break;
                                    }
                                case "5":
                                    {
                                        sumaP_15 += (decimal)dtVAT.Rows[i]["WartoscWalMag"] - (decimal)dtVAT.Rows[i]["WartoscByloWalMag"];
                                        // Tax is gross delta minus net delta. With
                                        // WartoscZVATWalMag 1230, WartoscWalMag 1000 and both Bylo
                                        // columns 0, P_15 grows by 1000 and P_16 by 230.
                                        sumaP_16 += (decimal)dtVAT.Rows[i]["WartoscZVATWalMag"] - (decimal)dtVAT.Rows[i]["WartoscZVATByloWalMag"] - (
                                            (decimal)dtVAT.Rows[i]["WartoscWalMag"] - (decimal)dtVAT.Rows[i]["WartoscByloWalMag"]);
                                        break;
                                    }
                                case "7":
                                case "8":
                                    {
                                        sumaP_17 += (decimal)dtVAT.Rows[i]["WartoscWalMag"] - (decimal)dtVAT.Rows[i]["WartoscByloWalMag"];
                                        sumaP_18 += (decimal)dtVAT.Rows[i]["WartoscZVATWalMag"] - (decimal)dtVAT.Rows[i]["WartoscZVATByloWalMag"] - (
                                            (decimal)dtVAT.Rows[i]["WartoscWalMag"] - (decimal)dtVAT.Rows[i]["WartoscByloWalMag"]);
                                        break;
                                    }
                                case "ZW":
                                    {
                                        sumaP_10 += (decimal)dtVAT.Rows[i]["WartoscWalMag"] - (decimal)dtVAT.Rows[i]["WartoscByloWalMag"];
                                        break;
                                    }
                                case "22":
                                case "23":
                                    {
                                        sumaP_19 += (decimal)dtVAT.Rows[i]["WartoscWalMag"] - (decimal)dtVAT.Rows[i]["WartoscByloWalMag"];
                                        sumaP_20 += (decimal)dtVAT.Rows[i]["WartoscZVATWalMag"] - (decimal)dtVAT.Rows[i]["WartoscZVATByloWalMag"] - (
                                            (decimal)dtVAT.Rows[i]["WartoscWalMag"] - (decimal)dtVAT.Rows[i]["WartoscByloWalMag"]);
                                        break;
                                    }
                            }
                        }
                        else
                        {
                            if ((string)dtNaglowek.Rows[0]["Typ"] == "FWD" || (string)dtNaglowek.Rows[0]["Typ"] == "KWD")
                            {
                                sumaP_21 += (decimal)dtVAT.Rows[i]["WartoscWalMag"] - (decimal)dtVAT.Rows[i]["WartoscByloWalMag"];
                            }
                            else
                            {
                                sumaP_22 += (decimal)dtVAT.Rows[i]["WartoscWalMag"] - (decimal)dtVAT.Rows[i]["WartoscByloWalMag"];
                            }
                        }
                        // The progress bar's Maximum is not set before this pass. WinForms clamps
                        // Increment at Maximum, so the bar may stop short of or sit at full during
                        // this phase.
                        pbProgress.Increment(1);
                        Application.DoEvents();
                    }
                }

                for (int n = 0; n < dtListaDokZak.Rows.Count; n++)
                {
                    // Every purchase register is summed without regard to rate. All net amounts go
                    // to P_42 and all VAT to P_43. A register with no detail rows is skipped, but
                    // the progress bar still advances.
                    dtVATZakupy = CommonInfo.OpenSQLDataTable(string.Format(SQLGetVAT, (int)dtListaDokZak.Rows[n]["ID"]), false);
                    if (dtVATZakupy.Rows.Count > 0)
                    {
                        decimal WartoscNetto = 0;
                        decimal WartoscVAT = 0;

                        for (int i = 0; i < dtVATZakupy.Rows.Count; i++)
                        {
                            WartoscNetto += (decimal)dtVATZakupy.Rows[i]["Kwota"];
                            WartoscVAT += (decimal)dtVATZakupy.Rows[i]["KwotaVAT"];
                        }


                        sumaP_42 += WartoscNetto;
                        sumaP_43 += WartoscVAT;
                    }
                    pbProgress.Increment(1);
                    Application.DoEvents();
                }

                // Only a positive total is written. decimal.Round with no mode uses banker's
                // rounding, so 12.5 becomes 12 and 13.5 becomes 14. A zero or negative total
                // leaves the position unset.
                if (sumaP_10 > 0) stPozycjeSzczegolowe.P_10 = (int)decimal.Round(sumaP_10, 0);
                if (sumaP_13 > 0) stPozycjeSzczegolowe.P_13 = (int)decimal.Round(sumaP_13, 0);
                if (sumaP_15 > 0) stPozycjeSzczegolowe.P_15 = (int)decimal.Round(sumaP_15, 0);
                if (sumaP_16 > 0) stPozycjeSzczegolowe.P_16 = (int)decimal.Round(sumaP_16, 0);
                if (sumaP_17 > 0) stPozycjeSzczegolowe.P_17 = (int)decimal.Round(sumaP_17, 0);
                if (sumaP_18 > 0) stPozycjeSzczegolowe.P_18 = (int)decimal.Round(sumaP_18, 0);
                if (sumaP_19 > 0) stPozycjeSzczegolowe.P_19 = (int)decimal.Round(sumaP_19, 0);
                if (sumaP_20 > 0) stPozycjeSzczegolowe.P_20 = (int)decimal.Round(sumaP_20, 0);
                if (sumaP_21 > 0) stPozycjeSzczegolowe.P_21 = (int)decimal.Round(sumaP_21, 0);
                if (sumaP_22 > 0) stPozycjeSzczegolowe.P_22 = (int)decimal.Round(sumaP_22, 0);
                if (sumaP_42 > 0) stPozycjeSzczegolowe.P_42 = (int)decimal.Round(sumaP_42, 0);
                if (sumaP_43 > 0) stPozycjeSzczegolowe.P_43 = (int)decimal.Round(sumaP_43, 0);

                // The margin sale amount is typed by the user in tbKwota. It must be a whole
                // number, or Convert.ToInt32 throws; this is not inside the try block.
                if (tbKwota.Text.Length > 0) iSprzedazMarza = Convert.ToInt32(tbKwota.Text.ToString());

                // P_37 adds up the net positions and P_38 the tax positions, in pairs.
                // Convert.ToInt32 on an unset nullable position yields 0, so a pair with only one
                // side set still adds safely. Example: P_19 = 1000 and P_20 = 230 give P_37 = 1000
                // and P_38 = 230.
                if (stPozycjeSzczegolowe.P_10 != null) iP_37 += (int)stPozycjeSzczegolowe.P_10;
                if (stPozycjeSzczegolowe.P_11 != null || stPozycjeSzczegolowe.P_12 != null) iP_37 += Convert.ToInt32(stPozycjeSzczegolowe.P_11);
                if (stPozycjeSzczegolowe.P_13 != null || stPozycjeSzczegolowe.P_14 != null) iP_37 += Convert.ToInt32(stPozycjeSzczegolowe.P_13);
                if (stPozycjeSzczegolowe.P_15 != null || stPozycjeSzczegolowe.P_16 != null)
                {
                    iP_37 += Convert.ToInt32(stPozycjeSzczegolowe.P_15);
                    iP_38 += Convert.ToInt32(stPozycjeSzczegolowe.P_16);
                }
                if (stPozycjeSzczegolowe.P_17 != null || stPozycjeSzczegolowe.P_18 != null)
                {
                    iP_37 += Convert.ToInt32(stPozycjeSzczegolowe.P_17);
                    iP_38 += Convert.ToInt32(stPozycjeSzczegolowe.P_18);
                }
                if (stPozycjeSzczegolowe.P_19 != null || stPozycjeSzczegolowe.P_20 != null)
                {
                    iP_37 += Convert.ToInt32(stPozycjeSzczegolowe.P_19);
                    iP_38 += Convert.ToInt32(stPozycjeSzczegolowe.P_20);
                }
                // P_21 and P_22 have no tax partner, so they only add to P_37.
                if (stPozycjeSzczegolowe.P_21 != null) iP_37 += (int)stPozycjeSzczegolowe.P_21;
                if (stPozycjeSzczegolowe.P_22 != null) iP_37 += Convert.ToInt32(stPozycjeSzczegolowe.P_22);
                if (stPozycjeSzczegolowe.P_23 != null || stPozycjeSzczegolowe.P_24 != null)
                {
                    iP_37 += Convert.ToInt32(stPozycjeSzczegolowe.P_23);
                    iP_38 += Convert.ToInt32(stPozycjeSzczegolowe.P_24);
                }
                if (stPozycjeSzczegolowe.P_25 != null || stPozycjeSzczegolowe.P_26 != null)
                {
                    iP_37 += Convert.ToInt32(stPozycjeSzczegolowe.P_25);
                    iP_38 += Convert.ToInt32(stPozycjeSzczegolowe.P_26);
                }
                if (stPozycjeSzczegolowe.P_27 != null || stPozycjeSzczegolowe.P_28 != null)
                {
                    iP_37 += Convert.ToInt32(stPozycjeSzczegolowe.P_27);
                    iP_38 += Convert.ToInt32(stPozycjeSzczegolowe.P_28);
                }
                if (stPozycjeSzczegolowe.P_29 != null || stPozycjeSzczegolowe.P_30 != null)
                {
                    iP_37 += Convert.ToInt32(stPozycjeSzczegolowe.P_29);
                    iP_38 += Convert.ToInt32(stPozycjeSzczegolowe.P_30);
                }
                if (stPozycjeSzczegolowe.P_31 != null || stPozycjeSzczegolowe.P_32 != null)
                {
                    iP_37 += Convert.ToInt32(stPozycjeSzczegolowe.P_31);
                    iP_38 += Convert.ToInt32(stPozycjeSzczegolowe.P_32);
                }
                // P_33 and P_34 add to the output tax, while P_35 and P_36 reduce it.
                if (stPozycjeSzczegolowe.P_33 != null) iP_38 += Convert.ToInt32(stPozycjeSzczegolowe.P_33);
                if (stPozycjeSzczegolowe.P_34 != null) iP_38 += Convert.ToInt32(stPozycjeSzczegolowe.P_34);

                if (stPozycjeSzczegolowe.P_35 != null) iP_38 -= Convert.ToInt32(stPozycjeSzczegolowe.P_35);
                if (stPozycjeSzczegolowe.P_36 != null) iP_38 -= Convert.ToInt32(stPozycjeSzczegolowe.P_36);

                // P_37 is only written when non-zero. P_38 is always written and clamped at 0, so
                // reductions larger than the tax cannot make it negative.
                if (iP_37 != 0) stPozycjeSzczegolowe.P_37 = iP_37;
                if (iP_38 < 0) iP_38 = 0;
                stPozycjeSzczegolowe.P_38 = iP_38;

                // A non-zero margin amount becomes P_39 and counts toward the deductible total
                // P_48.
                if (iSprzedazMarza != 0)
                {
                    stPozycjeSzczegolowe.P_39 = iSprzedazMarza;
                    iP_48 += iSprzedazMarza;
                }

                // P_48 sums the deductible tax positions P_41, P_43 and P_44 to P_47, plus P_39
                // above. For example, P_43 = 300 and no margin give P_48 = 300.
                if (stPozycjeSzczegolowe.P_40 != null || stPozycjeSzczegolowe.P_41 != null) iP_48 += Convert.ToInt32(stPozycjeSzczegolowe.P_41);
                if (stPozycjeSzczegolowe.P_42 != null || stPozycjeSzczegolowe.P_43 != null) iP_48 += Convert.ToInt32(stPozycjeSzczegolowe.P_43);
                if (stPozycjeSzczegolowe.P_44 != null) iP_48 += Convert.ToInt32(stPozycjeSzczegolowe.P_44);
                if (stPozycjeSzczegolowe.P_45 != null) iP_48 += Convert.ToInt32(stPozycjeSzczegolowe.P_45);
                if (stPozycjeSzczegolowe.P_46 != null) iP_48 += Convert.ToInt32(stPozycjeSzczegolowe.P_46);
                if (stPozycjeSzczegolowe.P_47 != null) iP_48 += Convert.ToInt32(stPozycjeSzczegolowe.P_47);

                // P_48 is left unset when it sums to 0.
                if (iP_48 != 0) stPozycjeSzczegolowe.P_48 = iP_48;

                // The amount still payable is output tax minus deductible tax, floored at 0. With
                // P_38 = 500 and P_48 = 300, iDoPrzeniesienia is 200.
                iDoPrzeniesienia = iP_38 - iP_48;
                if (iDoPrzeniesienia < 0) iDoPrzeniesienia = 0;

                // Runs only if P_49 already holds a value. The amount taken from P_47 is split: up
                // to the payable balance goes into P_49 and is subtracted from it, and any
                // remainder stays in iSprzBrutto for P_52.
                if (stPozycjeSzczegolowe.P_49 != null)
                {
                    iSprzBrutto = Convert.ToInt32(stPozycjeSzczegolowe.P_47);

                    if (iSprzBrutto > iDoPrzeniesienia)
                    {
                        stPozycjeSzczegolowe.P_49 = iDoPrzeniesienia;
                        iSprzBrutto -= iDoPrzeniesienia;
                        iDoPrzeniesienia = 0;
                    }
                    else
                    {
                        stPozycjeSzczegolowe.P_49 = iSprzBrutto;
                        iDoPrzeniesienia -= iSprzBrutto;
                        iSprzBrutto = 0;
                    }
                }

                // An existing P_50 is capped at the remaining balance and subtracted from it. When
                // the capped value is 0, the field keeps its earlier value and the balance is
                // unchanged.
                if (stPozycjeSzczegolowe.P_50 != null)
                {
                    iValue = Convert.ToInt32(stPozycjeSzczegolowe.P_50);
                    if (iValue > iDoPrzeniesienia) iValue = iDoPrzeniesienia;
                    if (iValue != 0)
                    {
                        stPozycjeSzczegolowe.P_50 = iValue;
                        iDoPrzeniesienia -= iValue;
                    }
                }

                // P_51 is always written with what remains of the balance. In the 500/300 example
                // with no P_49 or P_50 it is 200.
                stPozycjeSzczegolowe.P_51 = iDoPrzeniesienia;

                if (iSprzBrutto != 0) stPozycjeSzczegolowe.P_52 = iSprzBrutto;
                // When deductible tax is at least the output tax, the excess plus any leftover
                // iSprzBrutto becomes iP_53. With P_38 = 230, P_48 = 300 and nothing left over,
                // iP_53 = 70. When output tax is higher, iP_53 stays 0 and P_53 is not written.
                iRazem = iP_48 - iP_38;
                if (iRazem >= 0)
                {
                    iP_53 = iP_48 - iP_38 + iSprzBrutto;
                }

                if (iP_53 > 0)
                {
                    stPozycjeSzczegolowe.P_53 = iP_53;
                    // If any of ch55–ch59 is checked, the whole excess goes to P_54. Exactly one
                    // of P_56, P_57, P_58 is flagged, in that order of precedence, and P_55 is the
                    // fallback, including when only ch59 is checked. With none checked, the excess
                    // goes to P_62.
                    if (ch55.Checked || ch56.Checked || ch57.Checked || ch58.Checked || ch59.Checked)
                    {
                        stPozycjeSzczegolowe.P_54 = iP_53;
                        if (ch56.Checked)
                        {
                            stPozycjeSzczegolowe.P_56 = 1;
                        }
                        else if (ch57.Checked)
                        {
                            stPozycjeSzczegolowe.P_57 = 1;
                        }
                        else if (ch58.Checked)
                        {
                            stPozycjeSzczegolowe.P_58 = 1;
                        }
                        else
                        {
                            stPozycjeSzczegolowe.P_55 = 1;
                        }

                        if (ch59.Checked)
                        {
                            stPozycjeSzczegolowe.P_59 = 1;
                            // With ch59, P_60 repeats the excess amount. P_61 is copied from the
                            // text box only when that box is not empty.
                            stPozycjeSzczegolowe.P_60 = iP_53;

                            if (p61.Text.Length > 0)
                            {
                                stPozycjeSzczegolowe.P_61 = p61.Text;
                            }
                        }
                    }
                    else
                    {
                        stPozycjeSzczegolowe.P_62 = iP_53;
                    }
                }
                // ch63–ch67 set their flags independently of each other and of whether there is an
                // excess.
                if (ch63.Checked) stPozycjeSzczegolowe.P_63 = 1;
                if (ch64.Checked) stPozycjeSzczegolowe.P_64 = 1;
                if (ch65.Checked) stPozycjeSzczegolowe.P_65 = 1;
                if (ch66.Checked) stPozycjeSzczegolowe.P_66 = 1;
                if (ch67.Checked) stPozycjeSzczegolowe.P_67 = 1;

                // If either P_68 or P_69 is set, both are written, and an unset one becomes 0, so
                // the pair always appears together.
                if (stPozycjeSzczegolowe.P_68 != null || stPozycjeSzczegolowe.P_69 != null)
                {
                    stPozycjeSzczegolowe.P_68 = Convert.ToInt32(stPozycjeSzczegolowe.P_68);
                    stPozycjeSzczegolowe.P_69 = Convert.ToInt32(stPozycjeSzczegolowe.P_69);
                }

                stDeklaracja.PozycjeSzczegolowe = stPozycjeSzczegolowe;
                stDeklaracja.Pouczenia = 1;

                if (rb7M.Checked)
                {
                    stJPKVAT.Deklaracja = stDeklaracja;
                }
                else
                {
                    stJPKVAT7K.Deklaracja = stDeklaracja;
                }
            }

            // The records part is left out only when filing a correction with rbKorektaDek
            // checked. Otherwise it is written, whether or not the declaration was.
            _Daj = true;
            if (!rbZlozenie.Checked && rbKorektaDek.Checked) _Daj = false;
            if (_Daj == true)
            {
                JPK_V7M_1.TEwidencja stEwidencja = new JPK_V7M_1.TEwidencja();

                List<JPK_V7M_1.TSprzedazWiersz> ListTSprzedazWiersz = new List<TSprzedazWiersz>();
                List<JPK_V7M_1.TZakupWiersz> ListTZakupWiersz = new List<TZakupWiersz>();
                JPK_V7M_1.TSprzedazWiersz stSprzedazWiersz = new TSprzedazWiersz();
                JPK_V7M_1.TSprzedazCtrl stSprzedazCRTL = new TSprzedazCtrl();

                JPK_V7M_1.TZakupWiersz stZakupWiersz = new TZakupWiersz();
                JPK_V7M_1.TZakupCtrl stZakupCTRL = new TZakupCtrl();

                // The progress bar is reset for this pass, with Maximum set to the number of sales
                // documents. Purchase rows also call Increment below, but the bar clamps at
                // Maximum.
                pbProgress.Minimum = 0;
                pbProgress.Value = 0;
                pbProgress.Maximum = dtListaDokSprz.Rows.Count;
                pbProgress.Visible = true;
                // Holds the output tax total from sales rows. It is reset and reused further down
                // for the input tax total from purchases.
                decimal iPodatekNalezny = 0;
                int iZakupWierszyRecord = 0;
                for (int n = 0; n < dtListaDokSprz.Rows.Count; n++)
                {
                    iID_DokSprz = Convert.ToInt32(dtListaDokSprz.Rows[n]["ID"]);
                    dtNaglowek = CommonInfo.OpenSQLDataTable(string.Format("exec sp_DokSprz_Widok {0}", iID_DokSprz), false);
                    dtVAT = CommonInfo.OpenSQLDataTable(string.Format("exec sp_DokSprzSzcz_VAT {0}", iID_DokSprz), false);

                    stSprzedazWiersz = new TSprzedazWiersz();
                    // Row numbers follow the position in dtListaDokSprz, starting at 1. Every
                    // sales document adds exactly one row.
                    stSprzedazWiersz.LpSprzedazy = n + 1;
                    // Keeps only what the CommonRegex.NonDigitWithDot pattern does not match in
                    // the payer's NIP. An empty result is replaced with "BRAK".
                    stSprzedazWiersz.NrKontrahenta = CommonRegex.NonDigitWithDot.Replace(dtNaglowek.Rows[0]["Platnik_NIP"] as string ?? string.Empty, "");
                    if (stSprzedazWiersz.NrKontrahenta.Length == 0) stSprzedazWiersz.NrKontrahenta = "BRAK";
                    stSprzedazWiersz.NazwaKontrahenta = dtNaglowek.Rows[0]["Platnik_Nazwa"] as string ?? string.Empty;
                    stSprzedazWiersz.DowodSprzedazy = dtNaglowek.Rows[0]["NrDokum"] as string ?? string.Empty;
                    stSprzedazWiersz.DataWystawienia = (DateTime)dtNaglowek.Rows[0]["DataWystawienia"];
                    stSprzedazWiersz.DataSprzedazy = (DateTime)dtNaglowek.Rows[0]["DataDostawy"];

                    bool _Daj1 = true;

                    string Typ = ((string)dtNaglowek.Rows[0]["Typ"]);

                    if (Typ == "FEX" || Typ == "KEX" || Typ == "FWD" || Typ == "KWD")
                    {
                        _Daj1 = false;
                    }
                    else
                    {
                        _Daj1 = true;
                    }

                    dtGTU = new DataTable();
                    // Fetches the distinct, non-empty GTU codes of the items on this document.
                    // Each code from GTU_01 to GTU_13 sets its matching flag to 1, and any other
                    // code is ignored.
                    dtGTU = CommonInfo.OpenSQLDataTable($@"select DISTINCT KO.GTU from tblDokSprzSzcz DS 
LEFT JOIN tblKartOp KO ON KO.WK = DS.WK AND KO.Indeks = DS.Indeks WHERE NULLIF(KO.GTU, '') IS NOT NULL AND DS.ID_DokSprz={iID_DokSprz}
ORDER BY KO.GTU ", false);
                    for (int i = 0; i < dtGTU.Rows.Count; i++)
                    {
                        {
                            switch (dtGTU.Rows[i]["GTU"] as string ?? string.Empty)
                            {
                                case "GTU_01":
                                    stSprzedazWiersz.GTU_01 = 1;
                                    break;
                                case "GTU_02":
                                    stSprzedazWiersz.GTU_02 = 1;
                                    break;
                                case "GTU_03":
                                    stSprzedazWiersz.GTU_03 = 1;
                                    break;
                                case "GTU_04":
                                    stSprzedazWiersz.GTU_04 = 1;
                                    break;
                                case "GTU_05":
                                    stSprzedazWiersz.GTU_05 = 1;
                                    break;
                                case "GTU_06":
                                    stSprzedazWiersz.GTU_06 = 1;
                                    break;
                                case "GTU_07":
                                    stSprzedazWiersz.GTU_07 = 1;
                                    break;
                                case "GTU_08":
                                    stSprzedazWiersz.GTU_08 = 1;
                                    break;
                                case "GTU_09":
                                    stSprzedazWiersz.GTU_09 = 1;
                                    break;
                                case "GTU_10":
                                    stSprzedazWiersz.GTU_10 = 1;
                                    break;
                                case "GTU_11":
                                    stSprzedazWiersz.GTU_11 = 1;
                                    break;
                                case "GTU_12":
                                    stSprzedazWiersz.GTU_12 = 1;
                                    break;
                                case "GTU_13":
                                    stSprzedazWiersz.GTU_13 = 1;
                                    break;
                            }
                        }
                    }

                    // Flags such as SW, EE, TP (from PodmPow) and MPP (from PP) are written only
                    // when the header value is above 0. A 0 leaves the element unset.
                    if (Convert.ToByte(dtNaglowek.Rows[0]["SW"]) > 0)
                    {
                        stSprzedazWiersz.SW = Convert.ToByte(dtNaglowek.Rows[0]["SW"]);
                    }

                    if (Convert.ToByte(dtNaglowek.Rows[0]["EE"]) > 0)
                    {
                        stSprzedazWiersz.EE = Convert.ToByte(dtNaglowek.Rows[0]["EE"]);
                    }

                    if (Convert.ToByte(dtNaglowek.Rows[0]["PodmPow"]) > 0)
                    {
                        stSprzedazWiersz.TP = Convert.ToByte(dtNaglowek.Rows[0]["PodmPow"]);
                    }

                    if (Convert.ToByte(dtNaglowek.Rows[0]["PP"]) > 0)
                    {
                        stSprzedazWiersz.MPP = Convert.ToByte(dtNaglowek.Rows[0]["PP"]);
                    }

                    // TransBonu 1, 2 and 3 set B_SPV, B_SPV_DOSTAWA and B_MPV_PROWIZJA. Any other
                    // value sets none of them.
                    byte cel = Convert.ToByte(dtNaglowek.Rows[0]["TransBonu"]);
                    switch (cel)
                    {
                        case 1:
                            stSprzedazWiersz.B_SPV = 1;
                            break;
                        case 2:
                            stSprzedazWiersz.B_SPV_DOSTAWA = 1;
                            break;
                        case 3:
                            stSprzedazWiersz.B_MPV_PROWIZJA = 1;
                            break;
                    }

                    // TransTroj 1 sets TT_D and 2 sets TT_WNT. ProcCelna below maps 1 to I_42 and
                    // 2 to I_63 in the same way.
                    if (Convert.ToByte(dtNaglowek.Rows[0]["TransTroj"]) == 1)
                    {
                        stSprzedazWiersz.TT_D = 1;
                    }
                    else if (Convert.ToByte(dtNaglowek.Rows[0]["TransTroj"]) == 2)
                    {
                        stSprzedazWiersz.TT_WNT = 1;
                    }

                    if (Convert.ToByte(dtNaglowek.Rows[0]["ProcCelna"]) == 1)
                    {
                        stSprzedazWiersz.I_42 = 1;
                    }
                    else if (Convert.ToByte(dtNaglowek.Rows[0]["ProcCelna"]) == 2)
                    {
                        stSprzedazWiersz.I_63 = 1;
                    }

                    // Margin documents of type FMA or KMA set MR_T when VATMarzaTur is true, and
                    // MR_UZ otherwise.
                    if ((string)dtNaglowek.Rows[0]["Typ"] == "FMA" || (string)dtNaglowek.Rows[0]["Typ"] == "KMA")
                    {
                        if ((bool)dtNaglowek.Rows[0]["VATMarzaTur"])
                        {
                            stSprzedazWiersz.MR_T = 1;
                        }
                        else
                        {
                            stSprzedazWiersz.MR_UZ = 1;
                        }
                    }

                    for (int i = 0; i < dtVAT.Rows.Count; i++)
                    {
                        if (_Daj1)
                        {
                            // Same rate mapping as in the declaration pass, but into the row's K_
                            // fields. The rate cases assign the field from the current VAT row,
                            // whereas the export branch further down adds to it.
                            switch (((string)dtVAT.Rows[i]["VAT"]).Trim().ToUpper())
                            {
                                case "0":
                                    {
                                        stSprzedazWiersz.K_13 = (decimal)dtVAT.Rows[i]["WartoscWalMag"] - (decimal)dtVAT.Rows[i]["WartoscByloWalMag"];
                                        break;
                                    }
                                case "5":
                                    {
                                        stSprzedazWiersz.K_15 = (decimal)dtVAT.Rows[i]["WartoscWalMag"] - (decimal)dtVAT.Rows[i]["WartoscByloWalMag"];
                                        stSprzedazWiersz.K_16 = (decimal)dtVAT.Rows[i]["WartoscZVATWalMag"] - (decimal)dtVAT.Rows[i]["WartoscZVATByloWalMag"] - (
                                            (decimal)dtVAT.Rows[i]["WartoscWalMag"] - (decimal)dtVAT.Rows[i]["WartoscByloWalMag"]);
                                        break;
                                    }
                                case "7":
                                case "8":
                                    {
                                        stSprzedazWiersz.K_17 = (decimal)dtVAT.Rows[i]["WartoscWalMag"] - (decimal)dtVAT.Rows[i]["WartoscByloWalMag"];
                                        stSprzedazWiersz.K_18 = (decimal)dtVAT.Rows[i]["WartoscZVATWalMag"] - (decimal)dtVAT.Rows[i]["WartoscZVATByloWalMag"] - (
                                            (decimal)dtVAT.Rows[i]["WartoscWalMag"] - (decimal)dtVAT.Rows[i]["WartoscByloWalMag"]);
                                        break;
                                    }
                                case "ZW":
                                    {
                                        stSprzedazWiersz.K_10 = (decimal)dtVAT.Rows[i]["WartoscWalMag"] - (decimal)dtVAT.Rows[i]["WartoscByloWalMag"];
                                        break;
                                    }
                                case "22":
                                case "23":
                                    {
                                        stSprzedazWiersz.K_19 = (decimal)dtVAT.Rows[i]["WartoscWalMag"] - (decimal)dtVAT.Rows[i]["WartoscByloWalMag"];
                                        stSprzedazWiersz.K_20 = (decimal)dtVAT.Rows[i]["WartoscZVATWalMag"] - (decimal)dtVAT.Rows[i]["WartoscZVATByloWalMag"] - (
                                            (decimal)dtVAT.Rows[i]["WartoscWalMag"] - (decimal)dtVAT.Rows[i]["WartoscByloWalMag"]);
                                        break;
                                    }
                                default:
                                    {
                                        // Any unmatched VAT key is looked up in tslVAT through a
                                        // DataTable filter expression. If the first match has
                                        // OdwrotneObciazenie true, its net delta goes to K_31.
                                        DataRow[] rows = tslVAT.Select(string.Format("VAT = '{0}'", ((string)dtVAT.Rows[i]["VAT"]).Trim()));
                                        if (rows.Length > 0)
                                        {
                                            if ((bool)rows[0]["OdwrotneObciazenie"] == true)
                                            {
                                                stSprzedazWiersz.K_31 = (decimal)dtVAT.Rows[i]["WartoscWalMag"] - (decimal)dtVAT.Rows[i]["WartoscByloWalMag"];
                                            }
                                        }
                                        break;
                                    }
                            }
                        }
                        else
                        {
                            if ((string)dtNaglowek.Rows[0]["Typ"] == "FWD" || (string)dtNaglowek.Rows[0]["Typ"] == "KWD")
                            {
                                stSprzedazWiersz.K_21 = (stSprzedazWiersz.K_21 ?? 0) + (decimal)dtVAT.Rows[i]["WartoscWalMag"] - (decimal)dtVAT.Rows[i]["WartoscByloWalMag"];
                            }
                            else
                            {
                                stSprzedazWiersz.K_22 = (stSprzedazWiersz.K_22 ?? 0) + (decimal)dtVAT.Rows[i]["WartoscWalMag"] - (decimal)dtVAT.Rows[i]["WartoscByloWalMag"];
                            }
                        }
                    }
                    // Adds this row's tax fields to the control total. Convert.ToDecimal turns an
                    // unset nullable into 0, so only the fields that were filled count.
                    iPodatekNalezny += Convert.ToDecimal(stSprzedazWiersz.K_16) + Convert.ToDecimal(stSprzedazWiersz.K_18) + Convert.ToDecimal(stSprzedazWiersz.K_20)
                        + Convert.ToDecimal(stSprzedazWiersz.K_24) + Convert.ToDecimal(stSprzedazWiersz.K_26) + Convert.ToDecimal(stSprzedazWiersz.K_28)
                        + Convert.ToDecimal(stSprzedazWiersz.K_30) + Convert.ToDecimal(stSprzedazWiersz.K_33) + Convert.ToDecimal(stSprzedazWiersz.K_35)
                        + Convert.ToDecimal(stSprzedazWiersz.K_36);
                    ListTSprzedazWiersz.Add(stSprzedazWiersz);
                    pbProgress.Increment(1);
                    Application.DoEvents();
                }

                // The row count is the number of sales documents, which matches the list because
                // every iteration adds one row.
                stSprzedazCRTL.LiczbaWierszySprzedazy = dtListaDokSprz.Rows.Count;
                stSprzedazCRTL.PodatekNalezny = iPodatekNalezny;
                stEwidencja.SprzedazWiersz = ListTSprzedazWiersz;
                stEwidencja.SprzedazCtrl = stSprzedazCRTL;

                iPodatekNalezny = 0;
                iZakupWierszyRecord = 0;
                // Purchase rows use their own counter, because registers without detail rows are
                // skipped and get no row number.
                for (int n = 0; n < dtListaDokZak.Rows.Count; n++)
                {
                    dtVATZakupy = CommonInfo.OpenSQLDataTable(string.Format(SQLGetVAT, (int)dtListaDokZak.Rows[n]["ID"]), false);
                    if (dtVATZakupy.Rows.Count > 0)
                    {
                        decimal WartoscNetto = 0;
                        decimal WartoscVAT = 0;

                        for (int i = 0; i < dtVATZakupy.Rows.Count; i++)
                        {
                            WartoscNetto += (decimal)dtVATZakupy.Rows[i]["Kwota"];
                            WartoscVAT += (decimal)dtVATZakupy.Rows[i]["KwotaVAT"];
                        }


                        iZakupWierszyRecord++;
                        stZakupWiersz = new TZakupWiersz();

                        stZakupWiersz.LpZakupu = iZakupWierszyRecord;
                        // The supplier NIP keeps only what CommonRegex.NonDigit does not strip. An
                        // empty result becomes "BRAK", so only an empty supplier name can trigger
                        // the check below.
                        stZakupWiersz.NrDostawcy = CommonRegex.NonDigit.Replace(dtListaDokZak.Rows[n]["NIP"] as string ?? string.Empty, "");

                        if (stZakupWiersz.NrDostawcy.Length == 0) stZakupWiersz.NrDostawcy = "BRAK";
                        stZakupWiersz.NazwaDostawcy = dtListaDokZak.Rows[n]["Nazwa_Firmy"] as string ?? string.Empty;

                        // Stops the whole export at the first purchase register with no supplier
                        // name. The user is told the document number, the form is re-enabled and
                        // nothing is written.
                        if (stZakupWiersz.NrDostawcy.Length == 0 || stZakupWiersz.NazwaDostawcy.Length == 0)
                        {
                            MessageBox.Show("Dla potrzeb JPK zakup potrzebne jest nazwa, brak tych danych dla dokumentu " + dtListaDokZak.Rows[n]["Dokument"].ToString());
                            this.Enabled = true;
                            return;
                        }

                        stZakupWiersz.DowodZakupu = dtListaDokZak.Rows[n]["Dokument"] as string ?? string.Empty;
                        stZakupWiersz.DataWplywu = (DateTime)dtListaDokZak.Rows[n]["DataPrz"];
                        stZakupWiersz.DataZakupu = (DateTime)dtListaDokZak.Rows[n]["DataDok"];

                        if (Convert.ToByte(dtListaDokZak.Rows[n]["IMP"]) > 0)
                        {
                            stZakupWiersz.IMP = Convert.ToByte(dtListaDokZak.Rows[n]["IMP"]);
                        }

                        if (Convert.ToByte(dtListaDokZak.Rows[n]["PP"]) > 0)
                        {
                            stZakupWiersz.MPP = Convert.ToByte(dtListaDokZak.Rows[n]["PP"]);
                        }

                        // Each purchase row reports its summed net amount as K_45 and its summed
                        // VAT as K_46.
                        stZakupWiersz.K_45 = WartoscNetto;
                        stZakupWiersz.K_46 = WartoscVAT;
                        // K_44 and K_47 are not set in this loop, so they add 0 here; the input
                        // tax total is in effect the sum of K_46.
                        iPodatekNalezny += Convert.ToDecimal(stZakupWiersz.K_44) + Convert.ToDecimal(stZakupWiersz.K_46) + Convert.ToDecimal(stZakupWiersz.K_47);
                        ListTZakupWiersz.Add(stZakupWiersz);
                        pbProgress.Increment(1);
                        Application.DoEvents();
                    }
                }
                // The purchase control counts only the rows actually added, and its
                // PodatekNaliczony reuses the accumulator that was reset after the sales pass.
                stZakupCTRL.LiczbaWierszyZakupow = iZakupWierszyRecord;
                stZakupCTRL.PodatekNaliczony = iPodatekNalezny;
                stEwidencja.ZakupWiersz = ListTZakupWiersz;
                stEwidencja.ZakupCtrl = stZakupCTRL;
                if (rb7M.Checked)
                {
                    stJPKVAT.Ewidencja = stEwidencja;
                }
                else
                {
                    stJPKVAT7K.Ewidencja = stEwidencja;
                }
            }

            // iRecID starts at -1, so without a database save the success check relies on
            // !_doBazy. iMagazyn stays -1 unless exactly one warehouse is selected.
            int iRecID = -1;
            short iMagazyn = -1;
            string strPathTMP;
            if (_doBazy)
            {
                // GetTempFileName creates an empty .tmp file. Its name is reused with an .xml
                // extension and the .tmp file is deleted, so the XML path does not exist until the
                // writer creates it.
                string tmpName = Path.GetTempFileName();
                strPathTMP = Path.ChangeExtension(tmpName, "xml");
                File.Delete(tmpName);
            }
            else
            {
                using SaveFileDialog saveFileDialog = new SaveFileDialog();
                // Suggests a file name built from the form code, month and year, ending in K plus
                // the quarter for 7K, or M plus the month for 7M.
                if (rb7K.Checked)
                {
                    saveFileDialog.FileName = stJPKVAT7K.Naglowek.KodFormularza.Value + "_" + stJPKVAT7K.Naglowek.Miesiac + "_" + "R" + stJPKVAT7K.Naglowek.Rok + "_" + "K" + stJPKVAT7K.Naglowek.Kwartal + ".xml";
                }
                else
                {
                    saveFileDialog.FileName = stJPKVAT.Naglowek.KodFormularza.Value + "_" + stJPKVAT.Naglowek.Miesiac + "_" + "R" + stJPKVAT.Naglowek.Rok + "_" + "M" + stJPKVAT.Naglowek.Miesiac + ".xml";
                }
                saveFileDialog.Title = "Zapisz JPK-V7 jako..";

                // Cancelling the dialog re-enables the form and returns without writing anything.
                if (saveFileDialog.ShowDialog() != DialogResult.OK) { this.Enabled = true; return; }
                strPathTMP = saveFileDialog.FileName;
            }

            // Everything from writing the XML to storing it in the database is guarded. Any
            // exception shows its message and leaves the form open.
            try
            {
                // Xml Writer
                using (StreamWriter writer = new StreamWriter(strPathTMP))
                {
                    // The monthly and quarterly forms use different default namespaces and share
                    // the "etd" prefix. They must match the form being serialized, or the file
                    // will not validate against its schema.
                    XmlSerializerNamespaces ns = new XmlSerializerNamespaces();

                    if (rb7M.Checked)
                    {
                        ns.Add("", "http://crd.gov.pl/wzor/2020/05/08/9393/");
                        ns.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/03/11/eD/DefinicjeTypy/");

                        XmlSerializer<JPK_V7M_1.JPK_V7M> serializer = new();
                        serializer.Serialize(writer, stJPKVAT, ns);

                    }
                    else
                    {
                        ns.Add("", "http://crd.gov.pl/wzor/2020/05/08/9394/");
                        ns.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/03/11/eD/DefinicjeTypy/");

                        XmlSerializer<JPK_V7M_1.JPK_V7K> serializer = new();
                        serializer.Serialize(writer, stJPKVAT7K, ns);

                    }

                    writer.Flush();
                }

                if (tbMagazyn.TextLength != 0)
                {
                    if (tbMagazyn.Tag != null)
                    {
                        // A warehouse number is taken from the Tag list only when exactly one
                        // warehouse is listed there.
                        if (((List<short>)tbMagazyn.Tag).Count == 1)
                        {
                            iMagazyn = ((List<short>)tbMagazyn.Tag)[0];
                        }
                    }
                }

                if (_doBazy)
                {
                    // Stores the XML file as a JPK_V7K or JPK_V7 record together with the variant,
                    // the purpose code (1 or 2) and the period bounds. A negative return value is
                    // treated as failure.
                    if (rb7K.Checked == true)
                    {
                        iRecID = RENRONEX_JPK.P88JPKHelperClass.SaveXMLToDatabase(RENRONEX_JPK.P88Modules.OBROT, strPathTMP, _JK, "J", "JPK_V7K", stJPKVAT7K.Naglowek.WariantFormularza, Convert.ToSByte(stJPKVAT7K.Naglowek.CelZlozenia.Value),
                            _DataOd, _DataDo, true, false);
                    }
                    else
                    {
                        iRecID = RENRONEX_JPK.P88JPKHelperClass.SaveXMLToDatabase(RENRONEX_JPK.P88Modules.OBROT, strPathTMP, _JK, "J", "JPK_V7", stJPKVAT.Naglowek.WariantFormularza, Convert.ToSByte(stJPKVAT.Naglowek.CelZlozenia.Value),
                            _DataOd, _DataDo, true, false);
                    }
                }

                // On success, whether a database save or a plain save to disk, the user can view a
                // summary read back from the written file, and the form then closes with OK.
                if (iRecID >= 0 || !_doBazy)
                {
                    if (File.Exists(strPathTMP))
                    {
                        if (MessageBox.Show("Pokazać podsumowanie pliku JPK?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            using (F_GetInfoAboutJPK_VAT f_GetInfoAboutJPK_VAT = new F_GetInfoAboutJPK_VAT(File.ReadAllText(strPathTMP), "JPK_V7"))
                            {
                                f_GetInfoAboutJPK_VAT.ShowDialog();
                            }
                        }
                    }

                    // Only the temporary file from a database save is removed; a file the user
                    // chose is kept. A delete error is ignored so that it cannot block closing.
                    try
                    {
                        if (_doBazy)
                        {
                            File.Delete(strPathTMP);
                        }
                    }
                    catch { };

                    this.DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    // After a failed database save, the temporary file is removed and the form
                    // stays open.
                    if (_doBazy)
                    {
                        try
                        {
                            File.Delete(strPathTMP);
                        }
                        catch { };
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Błąd: " + e.Message);
            }
            // Runs after success too, when the form has already been asked to close.
            this.Enabled = true;
        }
    }
}
