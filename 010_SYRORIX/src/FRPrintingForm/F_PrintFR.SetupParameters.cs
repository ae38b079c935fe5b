/*
 * Sets up the report-specific filter area of the print form before a report runs. SetupParameters
 * switches on _iNrZest, and for each report kind it moves designer panels into panAktualne, makes
 * them visible and sets their tab order and captions. It also fills combo boxes from fixed lists
 * or from lookups read through CommonInfo.OpenSQLDataTable, and restores remembered values through
 * frmSettings. Fields set by the caller, such as CurrID, CurrShortID, currTextID, CurrTextValue1,
 * OkrSpr, RokObr, JK, Data1, Data2 and the boolean flags, decide the starting selections, so they
 * must be set before the method runs. After the switch it sets the print date, disables preview,
 * PDF and design when several items are to be printed, and loads the period and country lists only
 * for selector panels that a case placed in panAktualne. Combo item lists are appended to with
 * AddRange, so each list is expected to be empty when the method starts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using gnCommonControls;
using lanroVio;
using FastReport;
using GUSLib;

namespace FRPrintingForm {
    public partial class F_PrintFR : Form {
        /// <summary>
        /// Builds the filter area for the report chosen by _iNrZest. Each case moves the panels it
        /// needs into panAktualne, makes them visible and gives them a TabIndex, fills their combo
        /// boxes and restores saved values. Panels not moved into panAktualne stay out of this
        /// report's filter area. The code after the switch tests panOkres.Parent, panOkres1.Parent
        /// and panKraj.Parent to decide which lookups to load. A case that sets panOkres.Parent
        /// must therefore also have an entry in the okres mapping further down.
        /// </summary>
        private void SetupParameters() {
            // Holds the month and year lookup of the fk_Intrastat case. No other case reads or
            // assigns it.
            DataTable dtTmp;
            // Database prefix placed in front of table names in lookup queries. It stays empty,
            // meaning the current database, except in fk_NieTransCz, where it may become a
            // database name followed by two dots.
            string conString = "";
            // Running TabIndex counter for cases that add panels in a variable order, such as
            // fk_DochKPIR and fk_NalZobFakt. Starting at 2 leaves 1 free for the first fixed panel
            // that other cases put at index 1.
            Int16 nextSettingControlNumber = 2;
            // Every case ends with break, so no case falls into the next one. A report kind with
            // no case here gets no filter panels, but the print date, button and period-list code
            // after the switch still runs for it.
            switch (_iNrZest) {
                case zest.fk_KsiegaG:
                    #region fk_KsiegaG
                    // The size is set to a single 28-pixel row, so this report shows no second row
                    // of period checkboxes. TabIndex 1 puts the period first, and this case does
                    // not use the running counter.
                    panOkres.Parent = panAktualne; panOkres.Visible = true; panOkres.Size = new Size(700, 28); panOkres.TabIndex = 1;
                    panPokaz1.Parent = panAktualne; panPokaz1.Visible = true; panPokaz1.TabIndex = 2;
                    // Index 0 selects the first caption. The order of these strings therefore
                    // decides which option each position stands for, and inserting an item shifts
                    // the meaning of every later index.
                    cbPokaz1.Items.AddRange(new object[] { "wszystkie", "tylko z paczek zatwierdzonych" });
                    cbPokaz1.SelectedIndex = 0;
                    lblPokaz1.Text = "Uwzględnić dokumenty:";
                    panPokaz2.Parent = panAktualne; panPokaz2.Visible = true; panPokaz2.TabIndex = 3;
                    // Two account choices, all accounts or only synthetic ones, with all as the
                    // default.
                    cbPokaz2.Items.AddRange(new object[] { "wszystkie", "tylko syntetyczne"});
                    cbPokaz2.SelectedIndex = 0;
                    lblPokaz2.Text = "Konta:";
                    panPokaz3.Parent = panAktualne; panPokaz3.Visible = true; panPokaz3.TabIndex = 4;
                    // Three reporting scopes, starting at index 0 on the balance-sheet scope.
                    cbPokaz3.Items.AddRange(new object[] { "bilansowa", "pozabilansowa", "bilansowa i pozabilansowa" });
                    cbPokaz3.SelectedIndex = 0;
                    lblPokaz3.Text = "Sprawozdawczość:";
                    // The two mask panels follow in tab order at 5 and 6, ahead of the account
                    // range.
                    panMaski.Parent = panAktualne; panMaski.Visible = true; panMaski.TabIndex = 5;
                    panMaskiBez.Parent = panAktualne; panMaskiBez.Visible = true; panMaskiBez.TabIndex = 6;
                    // The from and to account panels both join the area. Their button captions are
                    // not changed in this case, so they keep whatever caption they currently have.
                    panKontoOd.Parent = panAktualne; panKontoOd.Visible = true; panKontoOd.TabIndex = 7;
                    panKontoDo.Parent = panAktualne; panKontoDo.Visible = true; panKontoDo.TabIndex = 7;
                    // panPoziom keeps its current caption here. Other cases relabel it for package
                    // numbers, amounts or day counts.
                    panPoziom.Parent = panAktualne; panPoziom.Visible = true; panPoziom.TabIndex = 8;
                    panPuste.Parent = panAktualne; panPuste.Visible = true; panPuste.TabIndex = 9;
                    // panData1 is shown with only its from picker, because lblDataDo1 and
                    // dtpDataDo1 are not made visible by this case.
                    panData1.Parent = panAktualne; panData1.Visible = true; panData1.TabIndex = 10;
                    // The from date is cleared with DBNull.Value. Other cases clear these pickers
                    // with null instead.
                    dtpDataOd1.Value = DBNull.Value;
                    // panZlecenie enters the area and the tab order without a Visible assignment,
                    // so it shows only if it is already visible.
                    panZlecenie.Parent = panAktualne; panZlecenie.TabIndex = 11;
                    panZero.Parent = panAktualne; panZero.Visible = true; panZero.TabIndex = 12;
                    // panZero is reused here for the option to print in currencies, and its
                    // caption is replaced.
                    lblZero.Text = "Wydruk w walutach";
                    // Like panZlecenie, panchb1 is moved in without being made visible. Its label
                    // is set to the JPK marker option.
                    panchb1.Parent = panAktualne; panchb1.TabIndex = 13;
                    lblchb1.Text = "Pokaż znaczniki JPK";
                    break;
                #endregion
                case zest.fk_KsiegaOE:
                    #region fk_KsiegaOE
                    // Unlike fk_KsiegaG, this case does not set the period panel's size, so the
                    // panel keeps the size it already has.
                    panOkres.Parent = panAktualne; panOkres.Visible = true; panOkres.TabIndex = 1;
                    panPokaz1.Parent = panAktualne; panPokaz1.Visible = true; panPokaz1.TabIndex = 2;
                    cbPokaz1.Items.AddRange(new object[] { "wszystkie", "tylko z paczek zatwierdzonych" });
                    cbPokaz1.SelectedIndex = 0;
                    lblPokaz1.Text = "Uwzględnić dokumenty:";
                    panPokaz2.Parent = panAktualne; panPokaz2.Visible = true; panPokaz2.TabIndex = 3;
                    cbPokaz2.Items.AddRange(new object[] { "wszystkie", "tylko syntetyczne"  });
                    cbPokaz2.SelectedIndex = 0;
                    lblPokaz2.Text = "Konta:";
                    panPokaz3.Parent = panAktualne; panPokaz3.Visible = true; panPokaz3.TabIndex = 4;
                    cbPokaz3.Items.AddRange(new object[] { "bilansowa", "pozabilansowa", "bilansowa i pozabilansowa" });
                    cbPokaz3.SelectedIndex = 0;
                    lblPokaz3.Text = "Sprawozdawczość:";
                    // Only the first mask panel is added here. panMaskiBez is left out, so
                    // TabIndex 6 is unused in this case.
                    panMaski.Parent = panAktualne; panMaski.Visible = true; panMaski.TabIndex = 5;

                    panKontoOd.Parent = panAktualne; panKontoOd.Visible = true; panKontoOd.TabIndex = 7;
                    panKontoDo.Parent = panAktualne; panKontoDo.Visible = true; panKontoDo.TabIndex = 8;
                    panPoziom.Parent = panAktualne; panPoziom.Visible = true; panPoziom.TabIndex = 9;
                    // panMaskaOE is the one panel here that fk_KsiegaG does not show. It comes
                    // last in tab order at 10.
                    panMaskaOE.Parent = panAktualne; panMaskaOE.Visible = true; panMaskaOE.TabIndex = 10;
                    break;
                #endregion
                // No period selector is placed, so the period list after the switch is not loaded
                // for this report.
                case zest.fk_DochKPIR:
                    #region fk_DochKPIR
                    // The three inventory and in-kind value fields appear only when no reporting
                    // period was passed in. With a period set, the report is expected to take
                    // these values from elsewhere, and the area stays empty.
                    if(OkrSpr == String.Empty) {
                        // With the counter starting at 2, the three fields get TabIndex 2, 3 and
                        // 4, in the order they are placed.
                        panPodajWartosc1.Parent = panAktualne; panPodajWartosc1.Visible = true; panPodajWartosc1.TabIndex = nextSettingControlNumber++;
                        lblPodajWartosc1.Text = "Inwent. początkowa";
                        panPodajWartosc2.Parent = panAktualne; panPodajWartosc2.Visible = true; panPodajWartosc2.TabIndex = nextSettingControlNumber++;
                        lblPodajWartosc2.Text = "Inwent. końcowa";
                        panPodajWartosc3.Parent = panAktualne; panPodajWartosc3.Visible = true; panPodajWartosc3.TabIndex = nextSettingControlNumber++;
                        lblPodajWartosc3.Text = "Wynagr. w naturze";
                    }                    
                    break;
                #endregion
                // Both turnover variants share this setup, and nothing inside the block tells them
                // apart.
                case zest.fk_ObrotyKontaZ:
                case zest.fk_ObrotyKontaW: {
                    #region fk_ObrotyKonta
                    // Only the from-account panel is shown, captioned for a single account.
                    // panKontoDo is not added, so no account range is offered.
                    btnKontoOd.Text = "Konto:"; panKontoOd.Parent = panAktualne; panKontoOd.Visible = true; panKontoOd.TabIndex = 2;
                    // Both dates start at today. The fiscal-year lookup below may then move them
                    // and add range limits.
                    lblDataOd.Text = "Data księgowania od:"; panData.Parent = panAktualne; panData.Visible = true; panData.TabIndex = 3; dtpDataOd.Value = DateTime.Now;
                    dtpDataDo.Value = DateTime.Now;

                    // The booking dates are limited to the fiscal year RokObr as stored in
                    // tblOkresySpraw. If the year is not found, the pickers keep today's date and
                    // have no range limit.
                    DataTable dtD5 = new DataTable(); String strD5 = String.Format("select DataOd,DataDo from tblOkresySpraw WHERE Symbol='{0}'", RokObr);
                    // Only the first row of the result is used. If several rows share the symbol,
                    // the rest are ignored.
                    dtD5 = CommonInfo.OpenSQLDataTable(strD5);
                    if(dtD5.Rows.Count > 0) {
                        // MinDate and MaxDate are set before Value. Setting Value first could fall
                        // outside the old range and be rejected or clamped. The "to" date keeps
                        // today unless today is past the year's end, in which case it is clamped
                        // to DataDo.
                        dtpDataOd.MinDate = (DateTime)dtD5.Rows[0]["DataOd"];
                        dtpDataOd.MaxDate = (DateTime)dtD5.Rows[0]["DataDo"];
                        dtpDataDo.MinDate = (DateTime)dtD5.Rows[0]["DataOd"];
                        dtpDataDo.MaxDate = (DateTime)dtD5.Rows[0]["DataDo"];
                        dtpDataOd.Value = (DateTime)dtD5.Rows[0]["DataOd"];
                        // Example: with a year from 2023-01-01 to 2023-12-31 and today in 2024,
                        // "od" becomes 2023-01-01 and "do" becomes 2023-12-31.
                        if(((DateTime)dtpDataDo.Value) > (DateTime)dtD5.Rows[0]["DataDo"])
                            dtpDataDo.Value = (DateTime)dtD5.Rows[0]["DataDo"];
                    }
                    // The to label and picker are made visible after the dates are set, so this
                    // report offers a full booking-date range.
                    lblDataDo.Visible = true; dtpDataDo.Visible = true;
                    // TabIndex continues at 4, after the account at 2 and the dates at 3. Index 1
                    // is not used in this case.
                    panPokaz1.Parent = panAktualne; panPokaz1.Visible = true; panPokaz1.TabIndex = 4;
                    cbPokaz1.Items.AddRange(new object[] { "wszystkie", "tylko z paczek zatwierdzonych" });
                    cbPokaz1.SelectedIndex = 0;
                    lblPokaz1.Text = "Uwzględnić dokumenty:";
                    panPokaz2.Parent = panAktualne; panPokaz2.Visible = true; panPokaz2.TabIndex = 5;
                    // Three entry filters: all, only entries with a currency, and only entries
                    // without one. All is the default.
                    cbPokaz2.Items.AddRange(new object[] { "wszystkie", "tylko z walutą", "tylko bez waluty" });
                    cbPokaz2.SelectedIndex = 0;
                    lblPokaz2.Text = "Dekrety:";
                    lblPuste.Text = "Sumować okresy sprawozdawcze";
                    // Moves the checkbox right so the longer caption "Sumować okresy
                    // sprawozdawcze" does not overlap it.
                    chPuste.Location = new Point(254, 7);
                    // panPuste is reused for the option to sum reporting periods, with the caption
                    // set just above.
                    panPuste.Parent = panAktualne; panPuste.Visible = true; panPuste.TabIndex = 6;
                    // panKontr adds the counterparty filter after the summing option.
                    panKontr.Parent = panAktualne; panKontr.Visible = true; panKontr.TabIndex = 7;
                    panWyb2.Parent = panAktualne; panWyb2.Visible = true; panWyb2.TabIndex = 8;
                    // Currency filter for account turnover. The value is IDWaluty, and no
                    // selection means all currencies.
                    dtWyb2 = CommonInfo.OpenSQLDataTable("SELECT IDWaluty, Napis=IDWaluty+' - '+Nazwa FROM tslWaluta ORDER BY IDWaluty");
                    // DisplayMember and ValueMember are set before DataSource, so the binding uses
                    // those columns from the start.
                    cbWyb2.DisplayMember = "Napis";
                    cbWyb2.ValueMember = "IDWaluty";
                    cbWyb2.DataSource = dtWyb2;
                    // Binding a DataSource selects the first row by default. Clearing SelectedItem
                    // makes "no filter" the starting state, and the same pattern is used for every
                    // lookup combo below.
                    cbWyb2.SelectedItem = null;
                    lblWyb2.Text = "Waluta:";
                    break;
                #endregion
                }
                // The three group-level register reports share this block. The nested switch and
                // the _iNrZest tests below are what tell them apart.
                case zest.fk_RejZS:
                case zest.fk_RejZOSS:
                case zest.fk_RejZZ: {
                    #region fk_RejZS_fk_RejZOSS_fk_RejZZ
                    // Height 56 makes room for the second row with the empty-period and
                    // other-period checkboxes. Cases that show only the period combo use height
                    // 28.
                    panOkres.Parent = panAktualne; panOkres.Visible = true; panOkres.TabIndex = 2; panOkres.Size = new Size(700, 56);
                    // These two checkboxes are revealed only by the cases that use the taller
                    // period panel, so they sit in its second row.
                    chPustyOkr.Visible = true; chInneOkr.Visible = true;

                    lblDataOd.Text = "Data wystawienia od:";
                    // The date filters start empty so that, by default, only the period limits the
                    // register. These pickers accept null here, unlike fk_Zest1ObrKontr, which
                    // turns AllowNull off.
                    panData.Parent = panAktualne; panData.Visible = true; panData.TabIndex = 3; dtpDataOd.Value = null;
                    // The to picker and its label are made visible here, so the report offers a
                    // full issue-date range.
                    lblDataDo.Visible = true; dtpDataDo.Visible = true; dtpDataDo.Value = null;
                    lblDataOd1.Text = "Data dostawy/usługi od:";
                    // The second date panel filters by delivery or service date. It also starts
                    // empty, with both pickers shown.
                    panData1.Parent = panAktualne; panData1.Visible = true; panData1.TabIndex = 4; dtpDataOd1.Value = null;
                    lblDataDo1.Visible = true; dtpDataDo1.Visible = true; dtpDataDo1.Value = null;
                    // The approved-packages filter, with all documents as the default, at TabIndex
                    // 5.
                    panPokaz1.Parent = panAktualne; panPokaz1.Visible = true; panPokaz1.TabIndex = 5; cbPokaz1.Items.AddRange(new object[] { "wszystkie", "tylko z paczek zatwierdzonych" });
                    cbPokaz1.SelectedIndex = 0;
                    lblPokaz1.Text = "Uwzględnić dokumenty:";
                    // The register-type list depends on the report. Purchase registers, sales
                    // registers and OSS registers each offer their own kinds. No type is
                    // preselected, so all kinds are included.
                    switch(_iNrZest) {
                        case zest.fk_RejZZ:
                            panPokaz2.Parent = panAktualne; panPokaz2.Visible = true; panPokaz2.TabIndex = 6;
                            cbPokaz2.Items.AddRange(new object[] { "Zakup kraj", "Import", "Nabycia wewnątrzwspólnotowe", "Faktury RR", "Import usług" });
                            // The list holds plain strings, so clearing SelectedItem leaves
                            // nothing picked until the user chooses.
                            cbPokaz2.SelectedItem = null; lblPokaz2.Text = "Typ rejestrów:";
                            break;
                        case zest.fk_RejZS:
                            panPokaz2.Parent = panAktualne; panPokaz2.Visible = true; panPokaz2.TabIndex = 6;
                            cbPokaz2.Items.AddRange(new object[] { "Sprzedaż kraj", "Eksport", "Dostawy wewnątrzwspólnotowe", "Sprzedaż usług UE" });
                            cbPokaz2.SelectedItem = null; lblPokaz2.Text = "Typ rejestrów:";
                            break;
                        case zest.fk_RejZOSS:
                            panPokaz2.Parent = panAktualne; panPokaz2.Visible = true; panPokaz2.TabIndex = 6;
                            cbPokaz2.Items.AddRange(new object[] { "Dostawa towarów OSS", "Dostawa usług OSS" });
                            cbPokaz2.SelectedItem = null; lblPokaz2.Text = "Typ rejestrów:";
                            break;

                    }
                    // panWyb1 offers register groups at TabIndex 7.
                    panWyb1.Parent = panAktualne; panWyb1.Visible = true; panWyb1.TabIndex = 7;
                    // Register groups are filtered by fksGrupyRej.Typ to match the register side.
                    // The type numbers used for purchase, sales and OSS must stay in line with the
                    // register-type list above and with the per-register queries in the fk_RejSS
                    // cases.
                    if(_iNrZest == zest.fk_RejZZ) {
                        // Each query returns Napis as display text and GRej as the value. Only the
                        // list of Typ values in the WHERE clause differs between the three sides.
                        dtWyb1 = CommonInfo.OpenSQLDataTable("select Napis=GRej+' - '+IsNull(Nazwa,''),GRej FROM fksGrupyRej WHERE (Typ < 2) OR (Typ = 4)  OR (Typ = 6) OR (Typ = 7) ORDER BY GRej");
                    } else if(_iNrZest == zest.fk_RejZS) {
                        dtWyb1 = CommonInfo.OpenSQLDataTable("select Napis=GRej+' - '+IsNull(Nazwa,''),GRej FROM fksGrupyRej WHERE (Typ = 2) OR (Typ = 3)  OR (Typ = 5) OR (Typ = 8)  ORDER BY GRej");
                    } else {
                        dtWyb1 = CommonInfo.OpenSQLDataTable("select Napis=GRej+' - '+IsNull(Nazwa,''),GRej FROM fksGrupyRej WHERE (Typ = 9) OR (Typ = 10) ORDER BY GRej");
                    }
                    cbWyb1.DisplayMember = "Napis";
                    cbWyb1.ValueMember = "GRej";
                    cbWyb1.DataSource = dtWyb1;
                    cbWyb1.SelectedItem = null;
                    lblWyb1.Text = "Grupy rejestrów:";
                    // OSS registers have no VAT-group filter. For the others, the VAT groups come
                    // from the typed register function, with Zak = 1 for purchases and 0 for
                    // sales.
                    if(_iNrZest != zest.fk_RejZOSS) {
                        // panWyb3 takes TabIndex 8 only outside OSS. For OSS registers that index
                        // stays unused.
                        panWyb3.Parent = panAktualne; panWyb3.Visible = true; panWyb3.TabIndex = 8;
                        // DISTINCT keeps one row per GVat even when a group links to several
                        // register types. The test on TR.Zak drops rows the LEFT JOIN left without
                        // a match, so only groups with a typed register entry remain. The flag is
                        // 1 only for fk_RejZZ and 0 for fk_RejZS, and OSS never reaches this
                        // query.
                        dtWyb3 = CommonInfo.OpenSQLDataTable(@"select DISTINCT GV.GVat from fksGrupyVat GV
LEFT JOIN [dbo].[Fn_fkTypyRej]() TR ON GV.Typ = TR.Typ WHERE TR.Zak = " + (_iNrZest == zest.fk_RejZZ ? "1" : "0") + "");
                        // GVat serves as both the shown text and the value.
                        cbWyb3.DisplayMember = "GVat";
                        cbWyb3.ValueMember = "GVat";
                        cbWyb3.DataSource = dtWyb3;
                        cbWyb3.SelectedItem = null;
                        lblWyb3.Text = "Grupa VAT:";
                    }
                    // panT1 is moved into the area without being made visible. Its visibility is
                    // left as it already was.
                    panT1.Parent = panAktualne; panT1.TabIndex = 9;

                    // panWyb2 lists invoice types at TabIndex 10, after panT1 at 9.
                    panWyb2.Parent = panAktualne; panWyb2.Visible = true; panWyb2.TabIndex = 10;
                    // Invoice types are read from the system variable group DokSp and sorted by
                    // VAR_ValueI. The value passed on is VAR_Name.
                    dtWyb2 = CommonInfo.OpenSQLDataTable("SELECT Typ=VAR_Name, Napis=VAR_Name+' - '+VAR_ValueT FROM toolSysVars WHERE VAR_GROUP = 'DokSp' ORDER BY VAR_ValueI");
                    cbWyb2.DisplayMember = "Napis";
                    cbWyb2.ValueMember = "Typ";
                    cbWyb2.DataSource = dtWyb2;
                    cbWyb2.SelectedItem = null;
                    lblWyb2.Text = "Typy faktur:";
                    // The "include VAT groups" option is offered only for sales and OSS registers.
                    if(_iNrZest == zest.fk_RejZS || _iNrZest == zest.fk_RejZOSS) {
                        // panPuste is relabelled for including VAT groups. It joins the area only
                        // inside this branch, so purchase registers do not show it.
                        lblPuste.Text = "Uwzględniać grupy VAT";
                        panPuste.Parent = panAktualne; panPuste.Visible = true; panPuste.TabIndex = 11;
                    }
                    // A true currBoolValue ticks the empty-period checkbox revealed above. False
                    // leaves its state as it was.
                    if(currBoolValue) chPustyOkr.Checked = true;
                    break;
                }
                #endregion
                // No period selector is placed, so the period list is not loaded. The counter
                // gives panData 2, panPokaz1 3 and panPokaz2 4.
                case zest.fk_Zest1ObrKontr:
                    #region fk_Zest1ObrKontr
                    // This case uses the running counter for TabIndex. Inserting a panel in
                    // between shifts the tab order of all the later ones.
                    lblDataOd.Text = "Data operacji od:"; panData.Parent = panAktualne; panData.Visible = true; panData.TabIndex = nextSettingControlNumber++;
                    // These dates may not be empty, because the report needs a closed range. The
                    // default is the current period range from frmMain, and without frmMain it
                    // falls back to today.
                    dtpDataOd.AllowNull = false; dtpDataOd.Value = frmMain?.DataOkrOd() ?? DateTime.Now.Date;
                    // The to picker follows the same order, AllowNull first and then the value. It
                    // is made visible in the same line.
                    dtpDataDo.AllowNull = false; lblDataDo.Visible = true; dtpDataDo.Visible = true; dtpDataDo.Value = frmMain?.DataOkrDo() ?? DateTime.Now.Date;
                    panPokaz1.Parent = panAktualne; panPokaz1.Visible = true; panPokaz1.TabIndex = nextSettingControlNumber++;
                    // The date filter can follow the document's operation date or the register's
                    // sales date. Index 0 picks the document date.
                    lblPokaz1.Text = "Filtruj wg daty:";
                    cbPokaz1.Items.AddRange(new object[] { "wg daty operacji z dowodu", "wg daty sprzedaży z rejestru" });
                    cbPokaz1.SelectedIndex = 0;
                    // Radio buttons choose purchases, sales or both, with both selected by
                    // default. panKwota is moved into the area but not made visible here.
                    panKwota.Parent = panAktualne; panKwotaRB1.Visible = true; panKwotaRB1.Text = "zakupów";
                    panKwotaRB2.Visible = true; panKwotaRB2.Text = "sprzedaży";
                    // Checking the third radio button makes combined purchases and sales the
                    // default turnover.
                    panKwotaRB3.Visible = true; panKwotaRB3.Text = "ogółem (Z+S)"; panKwotaRB3.Checked = true;
                    // panPokaz2 is moved into the area but not made visible. Its netto/brutto
                    // choice is still filled and defaults to netto.
                    panPokaz2.Parent = panAktualne; panPokaz2.TabIndex = nextSettingControlNumber++;
                    lblPokaz2.Text = "Kwota obrotu:";
                    cbPokaz2.Items.AddRange(new object[] { "netto", "brutto" });
                    cbPokaz2.SelectedIndex = 0;
                    break;
                #endregion
                // The single-register variants share this block. Tests on _iNrZest inside choose
                // the register list, the purchase or sales side of the VAT groups, the sort combo
                // and the VAT-group option.
                case zest.fk_RejSS:
                case zest.fk_RejSOSS:
                case zest.fk_RejSZ: {
                    #region fk_RejSS_fk_RejSOSS_fk_RejSZ
                    // Same taller period panel and period checkboxes as the group-level register
                    // reports.
                    panOkres.Parent = panAktualne; panOkres.Visible = true; panOkres.TabIndex = 2; panOkres.Size = new Size(700, 56);
                    chPustyOkr.Visible = true; chInneOkr.Visible = true;
                    lblDataOd.Text = "Data wystawienia od:";
                    panData.Parent = panAktualne; panData.Visible = true; panData.TabIndex = 3; dtpDataOd.Value = null;
                    lblDataDo.Visible = true; dtpDataDo.Visible = true; dtpDataDo.Value = null;
                    lblDataOd1.Text = "Data dostawy/usługi od:";
                    // Visible is set before Parent here, the reverse of most lines. Either way the
                    // panel is shown in the area.
                    panData1.Visible = true; panData1.Parent = panAktualne; panData1.TabIndex = 4; dtpDataOd1.Value = null;
                    lblDataDo1.Visible = true; dtpDataDo1.Visible = true; dtpDataDo1.Value = null;
                    // TabIndex 5, after the period at 2 and the two date panels at 3 and 4.
                    panPokaz1.Parent = panAktualne; panPokaz1.Visible = true; panPokaz1.TabIndex = 5;
                    cbPokaz1.Items.AddRange(new object[] { "wszystkie", "tylko z paczek zatwierdzonych" });
                    cbPokaz1.SelectedIndex = 0;
                    lblPokaz1.Text = "Uwzględnić dokumenty:";
                    // panWyb1 lists single registers here, not register groups, at TabIndex 6.
                    panWyb1.Parent = panAktualne; panWyb1.Visible = true; panWyb1.TabIndex = 6;
                    // Single-register reports list the individual registers from fksWykazRej,
                    // joined to their group so that only registers of the matching side appear.
                    // The group types used here mirror those used in the group-level register
                    // reports.
                    if(_iNrZest == zest.fk_RejSS)
                        dtWyb1 = CommonInfo.OpenSQLDataTable(@"select Napis=convert(varchar(10),w.NRej)+' - '+IsNull(w.Nazwa,''),w.NRej,g.Typ
                        FROM  fksWykazRej w 
                        INNER JOIN fksGrupyRej g ON w.GRej=g.GRej
                        WHERE (g.Typ = 2) OR (g.Typ = 3)  OR (g.Typ = 5) OR (g.Typ = 8) ORDER BY w.NRej");
                    else if(_iNrZest == zest.fk_RejSZ)
                        dtWyb1 = CommonInfo.OpenSQLDataTable(@"select Napis=convert(varchar(10),w.NRej)+' - '+IsNull(w.Nazwa,''),w.NRej,g.Typ
                        FROM  fksWykazRej w 
                        INNER JOIN fksGrupyRej g ON w.GRej=g.GRej
                        WHERE (g.Typ <2) OR (g.Typ = 4)  OR (g.Typ = 6) OR (g.Typ = 7) ORDER BY w.NRej");
                    else if(_iNrZest == zest.fk_RejSOSS)
                        dtWyb1 = CommonInfo.OpenSQLDataTable(@"select Napis=convert(varchar(10),w.NRej)+' - '+IsNull(w.Nazwa,''),w.NRej,g.Typ
                        FROM  fksWykazRej w 
                        INNER JOIN fksGrupyRej g ON w.GRej=g.GRej
                        WHERE (g.Typ = 9) OR (g.Typ = 10) ORDER BY w.NRej");
                    // Each query returns Napis, NRej and g.Typ. Only Napis and NRej are bound, as
                    // text and value.
                    cbWyb1.DisplayMember = "Napis";
                    cbWyb1.ValueMember = "NRej";
                    cbWyb1.DataSource = dtWyb1;
                    cbWyb1.SelectedItem = null;
                    lblWyb1.Text = "Rejestr:";
                    // When the caller opened the print from a specific register, CurrID carries
                    // its NRej, and that register is preselected. A value of -1 means none was
                    // passed.
                    if(CurrID > -1)
                        cbWyb1.SelectedValue = CurrID;
                    // The VAT-group flag is 1 only for fk_RejSZ and 0 for fk_RejSS. OSS registers
                    // skip this lookup entirely.
                    if(_iNrZest != zest.fk_RejSOSS) {
                        panWyb3.Parent = panAktualne; panWyb3.Visible = true; panWyb3.TabIndex = 7;
                        dtWyb3 = CommonInfo.OpenSQLDataTable(@"select DISTINCT GV.GVat from fksGrupyVat GV
LEFT JOIN [dbo].[Fn_fkTypyRej]() TR ON GV.Typ = TR.Typ WHERE TR.Zak = " + (_iNrZest == zest.fk_RejSZ ? "1" : "0") + "");
                        cbWyb3.DisplayMember = "GVat";
                        cbWyb3.ValueMember = "GVat";
                        cbWyb3.DataSource = dtWyb3;
                        cbWyb3.SelectedItem = null;
                        lblWyb3.Text = "Grupa VAT:";
                    }

                    // Invoice types from the DokSp group, the same lookup and binding as the
                    // group-level registers.
                    panWyb2.Parent = panAktualne; panWyb2.Visible = true; panWyb2.TabIndex = 8;
                    dtWyb2 = CommonInfo.OpenSQLDataTable("SELECT Typ=VAR_Name, Napis=VAR_Name+' - '+VAR_ValueT FROM toolSysVars WHERE VAR_GROUP = 'DokSp' ORDER BY VAR_ValueI");
                    cbWyb2.DisplayMember = "Napis";
                    cbWyb2.ValueMember = "Typ";
                    cbWyb2.DataSource = dtWyb2;
                    cbWyb2.SelectedItem = null;
                    lblWyb2.Text = "Typy faktur:";

                    // panPoziom is reused as the package-number field for registers, and only its
                    // label changes.
                    panPoziom.Parent = panAktualne; panPoziom.Visible = true; panPoziom.TabIndex = 9; lblPoziom.Text = "Numer paczki";

                    // panKontrW adds the counterparty field at TabIndex 10. TabIndex 11 is not
                    // used in this block.
                    panKontrW.Parent = panAktualne; panKontrW.Visible = true; panKontrW.TabIndex = 10;
                    // OSS registers have no sort-order choice, so the report uses its own order.
                    if(_iNrZest != zest.fk_RejSOSS) {
                        // The sort choice defaults to issue date, index 0.
                        panPokaz3.Parent = panAktualne; panPokaz3.Visible = true; panPokaz3.TabIndex = 12;
                        cbPokaz3.Items.AddRange(new object[] { "Data wystawienia", "Nr paczki, nr ewid.dowodu", "Data dostawy/usługi" });
                        cbPokaz3.SelectedIndex = 0;
                        lblPokaz3.Text = "Kolejność:";
                    }
                    // Passed in by the caller to start with the "empty period" option ticked.
                    if(currBoolValue) {
                        chPustyOkr.Checked = true;
                    }
                    // The "include VAT groups" option is offered only for the single sales
                    // register.
                    if(_iNrZest == zest.fk_RejSS) {
                        lblPuste.Text = "Uwzględniać grupy VAT";
                        panPuste.Parent = panAktualne; panPuste.Visible = true; panPuste.TabIndex = 13;
                    }
                    break;
                }
                #endregion
                // Only the two periods, two text fields and the approved-packages filter are
                // shown. There are no date panels.
                case zest.fk_Rej_WW: {
                    #region fk_Rej_WW
                    // This report takes a period range, with panOkres as "from" and panOkres1 as
                    // "to". Both are filled after the switch.
                    lblOkres.Text = "Okres sprawozd. od:"; panOkres.Parent = panAktualne; panOkres.Visible = true; panOkres.Size = new Size(700, 28); panOkres.TabIndex = 2;
                    // Placing panOkres1 in the area makes the code after the switch load the
                    // to-period list, with period kind 3.
                    panOkres1.Parent = panAktualne; panOkres1.Visible = true; panOkres1.Size = new Size(700, 28); panOkres1.TabIndex = 3;

                    // tbT1 is widened to 490 and moved to x = 180 so the longer label fits beside
                    // it.
                    lblT1.Text = " Pomiń stawki Vat w dostawie:"; tbT1.Size = new Size(490, 23); tbT1.Location = new Point(180, 2);
                    // The VAT rates to skip are saved under the key fk_Rej_WW_T1. They are
                    // restored only when a non-empty value was saved, so the designer text stays
                    // otherwise.
                    panT1.Parent = panAktualne; panT1.Visible = true; panT1.TabIndex = 4; String value1 = frmSettings.GetSettingValue(this, "fk_Rej_WW_T1", "");
                    if(value1.Length > 0) tbT1.Text = value1;

                    // The second text field restores from fk_Rej_WW_T2 in the same way.
                    panT2.Parent = panAktualne; panT2.Visible = true; panT2.TabIndex = 5; value1 = frmSettings.GetSettingValue(this, "fk_Rej_WW_T2", "");
                    if(value1.Length > 0) tbT2.Text = value1;

                    // TabIndex 6 follows the two text fields at 4 and 5.
                    panPokaz1.Parent = panAktualne; panPokaz1.Visible = true; panPokaz1.TabIndex = 6;
                    cbPokaz1.Items.AddRange(new object[] { "wszystkie", "tylko z paczek zatwierdzonych" });
                    cbPokaz1.SelectedIndex = 0;
                    lblPokaz1.Text = "Uwzględnić dokumenty:";
                    // Shifts the combo to line up with the wider text fields in this case.
                    cbPokaz1.Location = new Point(180, 2);
                    break;
                }
                #endregion
                // Both counterparty register reports share this setup, with no difference between
                // them.
                case zest.fk_RejKontr:
                case zest.fk_RejDKontr: {
                    #region fk_RejKontr
                    // The counterparty filter comes first in tab order, at 2.
                    panKontr.Parent = panAktualne;
                    panKontr.Visible = true;
                    panKontr.TabIndex = 2;
                    panPokaz1.Parent = panAktualne; panPokaz1.Visible = true; panPokaz1.TabIndex = 3;
                    // The item filter chooses all, purchases or sales, with all as the default.
                    cbPokaz1.Items.AddRange(new object[] { "wszystkie", "zakup", "sprzedaż" });
                    cbPokaz1.SelectedIndex = 0;
                    lblPokaz1.Text = "Pozycje:";

                    // Like fk_Rej_WW, this report takes a period range. panOkres1 triggers the
                    // second period list after the switch.
                    lblOkres.Text = "Okres sprawozd. od:";
                    panOkres.Parent = panAktualne; panOkres.Visible = true; panOkres.Size = new Size(700, 28); panOkres.TabIndex = 4;
                    panOkres1.Parent = panAktualne; panOkres1.Visible = true; panOkres1.Size = new Size(700, 28); panOkres1.TabIndex = 5;


                    // Issue dates and delivery dates start empty, set up the same way as in the
                    // register reports.
                    lblDataOd.Text = "Data wystawienia od:";
                    panData.Parent = panAktualne; panData.Visible = true; panData.TabIndex = 6; dtpDataOd.Value = null;
                    lblDataDo.Visible = true; dtpDataDo.Visible = true; dtpDataDo.Value = null;
                    lblDataOd1.Text = "Data dostawy/usługi od:";
                    panData1.Parent = panAktualne; panData1.Visible = true; panData1.TabIndex = 7; dtpDataOd1.Value = null;
                    lblDataDo1.Visible = true; dtpDataDo1.Visible = true; dtpDataDo1.Value = null;
                    // The register-type list follows at TabIndex 8, after the two date panels.
                    panPokaz2.Parent = panAktualne; panPokaz2.Visible = true; panPokaz2.TabIndex = 8;
                    // Combined counterparty registers list every register kind, covering purchase,
                    // sales and OSS. No kind is preselected, so all are included.
                    cbPokaz2.Items.AddRange(new object[] { "Zakup kraj", "Import", "Sprzedaż kraj", "Eksport", "Nabycia wewnątrzwspólnotowe", "Dostawy wewnątrzwspólnotowe",
                        "Faktury RR", "Import usług", "Sprzedaż usług UE", "Dostawa towarów OSS", "Dostawa usług OSS"});
                    cbPokaz2.SelectedItem = null;
                    lblPokaz2.Text = "Typ rejestrów:";

                    // The register-group list takes TabIndex 9.
                    panWyb1.Parent = panAktualne; panWyb1.Visible = true; panWyb1.TabIndex = 9;
                    // All register groups are offered, with no type filter, because this report
                    // spans both sides.
                    dtWyb1 = CommonInfo.OpenSQLDataTable("select Napis=GRej+' - '+IsNull(Nazwa,''),GRej FROM fksGrupyRej " +
                        " ORDER BY GRej");
                    cbWyb1.DisplayMember = "Napis";
                    cbWyb1.ValueMember = "GRej";
                    cbWyb1.DataSource = dtWyb1;
                    cbWyb1.SelectedItem = null;
                    lblWyb1.Text = "Grupy rejestrów:";



                    // panT1 is relabelled to take a list of register numbers.
                    lblT1.Text = "Numery rejestrów:";
                    panT1.Parent = panAktualne; panT1.Visible = true; panT1.TabIndex = 10;
                    // The saved list of register numbers is restored from fk_RejKontr_NrRej when
                    // present.
                    String value1 = frmSettings.GetSettingValue(this, "fk_RejKontr_NrRej", "");
                    if(value1.Length > 0) tbT1.Text = value1;

                    // Invoice types from the DokSp group, as in the register reports.
                    panWyb2.Parent = panAktualne; panWyb2.Visible = true; panWyb2.TabIndex = 11;
                    dtWyb2 = CommonInfo.OpenSQLDataTable("SELECT Typ=VAR_Name, Napis=VAR_Name+' - '+VAR_ValueT FROM toolSysVars WHERE VAR_GROUP = 'DokSp' ORDER BY VAR_ValueI");
                    cbWyb2.DisplayMember = "Napis";
                    cbWyb2.ValueMember = "Typ";
                    cbWyb2.DataSource = dtWyb2;
                    cbWyb2.SelectedItem = null;
                    lblWyb2.Text = "Typy faktur:";

                    // The amount basis defaults to gross, index 0. fk_Zest1ObrKontr lists net
                    // first in its own combo, so index 0 means net there.
                    panPokaz3.Parent = panAktualne; panPokaz3.Visible = true; panPokaz3.TabIndex = 12;
                    cbPokaz3.Items.AddRange(new object[] { "brutto", "netto" });
                    cbPokaz3.SelectedIndex = 0;
                    lblPokaz3.Text = "Kwoty:";

                    // panEuro is shown at TabIndex 13, and its caption is not changed here.
                    panEuro.Parent = panAktualne; panEuro.Visible = true; panEuro.TabIndex = 13;

                    // panPoziom is reused as a minimum invoice amount, and its box is moved right
                    // for the longer label.
                    panPoziom.Parent = panAktualne; panPoziom.Visible = true;
                    tbPoziom.Location = new Point(180, 2);
                    lblPoziom.Text = "Faktury powyżej kwoty:";
                    panPoziom.TabIndex = 14;

                    // panKwota is shown at TabIndex 15 with its current captions unchanged.
                    panKwota.Parent = panAktualne; panKwota.Visible = true; panKwota.TabIndex = 15;
                    // The panTak1 checkbox limits the output to the first and last invoice.
                    panTak1.Parent = panAktualne; panTak1.Visible = true; panTak1.TabIndex = 16;
                    lblTak1.Text = "Pokazywać tylko pierwszą i ostatnią fakture";
                    break;
                }
                #endregion
                // The payment report shows the register list, a single period row, a cutoff date,
                // the approved-packages filter, a payment term and the invoice-term option.
                case zest.fk_RejWplaty: {
                    #region fk_RejWplaty
                    // The register list takes TabIndex 2, ahead of the period at 3.
                    panWyb1.Parent = panAktualne; panWyb1.Visible = true; panWyb1.TabIndex = 2;
                    // All registers of any group are listed for payment reports. NapisR is the
                    // display text and NRej the value.
                    dtWyb1 = CommonInfo.OpenSQLDataTable(@"SELECT r.NRej, r.Nazwa, g.Typ, NapisR=Convert(varchar(10),r.NRej)+' - '+Isnull(r.Nazwa,'')
                    FROM fksWykazRej r INNER JOIN fksGrupyRej g ON r.GRej = g.GRej
                    ORDER BY r.NRej");
                    // NapisR is shown and NRej is the value. The Nazwa and Typ columns are loaded
                    // but not bound.
                    cbWyb1.DisplayMember = "NapisR";
                    cbWyb1.ValueMember = "NRej";
                    cbWyb1.DataSource = dtWyb1;
                    cbWyb1.SelectedItem = null;
                    lblWyb1.Text = "Rejestr:";

                    // A single 28-pixel period row. The empty-period checkbox is not revealed in
                    // this case.
                    panOkres.Parent = panAktualne; panOkres.Visible = true; panOkres.Size = new Size(700, 28); panOkres.TabIndex = 3;
                    // Only a single cutoff date is used, so the "to" picker is hidden and cleared.
                    lblDataOd.Text = "Tylko wpłaty do dnia:"; panData.Parent = panAktualne; panData.Visible = true; panData.TabIndex = 4; dtpDataOd.Value = null;
                    lblDataDo.Visible = false; dtpDataDo.Visible = false; dtpDataDo.Value = null;

                    // TabIndex 5, after the cutoff date at 4.
                    panPokaz1.Parent = panAktualne; panPokaz1.Visible = true; panPokaz1.TabIndex = 5;
                    cbPokaz1.Items.AddRange(new object[] { "wszystkie", "tylko z paczek zatwierdzonych" });
                    cbPokaz1.SelectedIndex = 0;
                    lblPokaz1.Text = "Uwzględnić dokumenty:";

                    // Payment term in days, with a default of 14.
                    panPoziom.Parent = panAktualne; panPoziom.Visible = true; panPoziom.TabIndex = 6; tbPoziom.Text = "14";
                    lblPoziom.Text = "Termin dni:";

                    // The checkbox starts unticked, so the invoice's own term is not used unless
                    // asked for.
                    panPuste.Parent = panAktualne; panPuste.Visible = true; panPuste.TabIndex = 7; chPuste.Checked = false;
                    lblPuste.Text = "Uwzględnić termin z faktur (>):";
                    break;
                }
                #endregion
                // Same register list as fk_RejWplaty, with the empty-period checkbox but no dates,
                // term or invoice-term option.
                case zest.fk_RejMkWplaty: {
                    #region fk_RejMkWplaty
                    panWyb1.Parent = panAktualne; panWyb1.Visible = true; panWyb1.TabIndex = 2;
                    // The same query and binding as fk_RejWplaty, so both reports list every
                    // register of every group.
                    dtWyb1 = CommonInfo.OpenSQLDataTable(@"SELECT r.NRej, r.Nazwa, g.Typ, NapisR=Convert(varchar(10),r.NRej)+' - '+Isnull(r.Nazwa,'')
                    FROM fksWykazRej r INNER JOIN fksGrupyRej g ON r.GRej = g.GRej
                    ORDER BY r.NRej");
                    cbWyb1.DisplayMember = "NapisR";
                    cbWyb1.ValueMember = "NRej";
                    cbWyb1.DataSource = dtWyb1;
                    cbWyb1.SelectedItem = null;
                    lblWyb1.Text = "Rejestr:";

                    panOkres.Parent = panAktualne; panOkres.Visible = true; panOkres.Size = new Size(700, 28); panOkres.TabIndex = 3;
                    // chPustyOkr is revealed here even though the period panel is a single
                    // 28-pixel row.
                    chPustyOkr.Visible = true;
                    // Relabels the empty-period checkbox for this report. The other-period
                    // checkbox stays hidden.
                    chPustyOkr.Text = " + pusty okres";
                    // TabIndex 4 follows the period at 3.
                    panPokaz1.Parent = panAktualne; panPokaz1.Visible = true; panPokaz1.TabIndex = 4;
                    cbPokaz1.Items.AddRange(new object[] { "wszystkie", "tylko z paczek zatwierdzonych" });
                    cbPokaz1.SelectedIndex = 0;
                    lblPokaz1.Text = "Uwzględnić dokumenty:";
                    break;
                }
                #endregion
                // This receivables and payables report uses no period selector, so the period list
                // after the switch is not loaded.
                case zest.fk_FaktSpZapl: {
                    #region fk_FaktSpZapl
                    panPokaz1.Parent = panAktualne; panPokaz1.Visible = true; panPokaz1.TabIndex = 2;
                    // Receivables come first and are the default.
                    cbPokaz1.Items.AddRange(new object[] { "należności", "zobowiązania" });
                    cbPokaz1.SelectedIndex = 0;
                    lblPokaz1.Text = "Co drukować:";
                    // panData2 is the third date panel, and both of its pickers are shown.
                    panData2.Parent = panAktualne; panData2.Visible = true; panData2.TabIndex = 3; dtpDataOd2.Value = null;
                    lblDataDo2.Visible = true; dtpDataDo2.Visible = true; dtpDataDo2.Value = null;
                    // Both issue dates default to today, replacing the nulls set just above.
                    lblDataOd2.Text = "Data wystawienia od (=):"; dtpDataOd2.Value = DateTime.Now; dtpDataDo2.Value = DateTime.Now;
                    // Counterparty filter at TabIndex 4.
                    panKontr.Parent = panAktualne; panKontr.Visible = true; panKontr.TabIndex = 4;
                    panKontoOd.Parent = panAktualne; panKontoOd.Visible = true; panKontoOd.TabIndex = 5;
                    // The account button is captioned as an account mask for this report.
                    btnKontoOd.Text = "Maska kont";
                    // The approved-packages filter sits in panPokaz2 here, because panPokaz1 holds
                    // the receivables choice.
                    panPokaz2.Parent = panAktualne; panPokaz2.Visible = true; panPokaz2.TabIndex = 6;
                    cbPokaz2.Items.AddRange(new object[] { "wszystkie", "tylko z paczek zatwierdzonych" });
                    cbPokaz2.SelectedIndex = 0;
                    lblPokaz2.Text = "Uwzględnić dokumenty:";
                    break;
                }
                #endregion
                // Booking-entries report with a period, a booking-date range and the account
                // filters.
                case zest.fk_ZapisyD: {
                    #region fk_ZapisyD
                    // The taller period panel is used, but chPustyOkr and chInneOkr are not
                    // revealed in this case.
                    panOkres.Parent = panAktualne; panOkres.Visible = true; panOkres.TabIndex = 2; panOkres.Size = new Size(700, 56);
                    // Tells the user that leaving both period and dates empty means the whole
                    // fiscal year RokObr.
                    lblOkresInfo.Visible = true; lblOkresInfo.Text = "pusty okres i puste daty => cały rok obrotowy " + RokObr;
                    lblDataOd.Text = "Data księgowania od:";
                    // Booking dates start empty, so the hint about an empty period and empty dates
                    // applies by default.
                    panData.Parent = panAktualne; panData.Visible = true; panData.TabIndex = 3; dtpDataOd.Value = null;
                    lblDataDo.Visible = true; dtpDataDo.Visible = true; dtpDataDo.Value = null;

                    panPokaz1.Parent = panAktualne; panPokaz1.Visible = true; panPokaz1.TabIndex = 4;
                    cbPokaz1.Items.AddRange(new object[] { "wszystkie", "tylko z paczek zatwierdzonych" });
                    cbPokaz1.SelectedIndex = 0;
                    lblPokaz1.Text = "Uwzględnić dokumenty:";
                    panPokaz2.Parent = panAktualne; panPokaz2.Visible = true; panPokaz2.TabIndex = 5;
                    cbPokaz2.Items.AddRange(new object[] { "wszystkie", "tylko syntetyczne" });
                    cbPokaz2.SelectedIndex = 0;
                    lblPokaz2.Text = "Konta:";
                    panPokaz3.Parent = panAktualne; panPokaz3.Visible = true; panPokaz3.TabIndex = 6;
                    cbPokaz3.Items.AddRange(new object[] { "bilansowa", "pozabilansowa", "bilansowa i pozabilansowa" });
                    cbPokaz3.SelectedIndex = 0;
                    lblPokaz3.Text = "Sprawozdawczość:";
                    // Mask and level panels at 7 and 8. No second mask panel is shown.
                    panMaski.Parent = panAktualne; panMaski.Visible = true; panMaski.TabIndex = 7;
                    panPoziom.Parent = panAktualne; panPoziom.Visible = true; panPoziom.TabIndex = 8;
                    break;
                }
                #endregion
                // A shorter entries report with period, booking dates, mask and approved-packages
                // filter.
                case zest.fk_ZapisyW: {
                    #region fk_ZapisyW
                    panOkres.Parent = panAktualne; panOkres.Visible = true; panOkres.TabIndex = 2; panOkres.Size = new Size(700, 56);
                    lblDataOd.Text = "Data księgowania od:";
                    panData.Parent = panAktualne; panData.Visible = true; panData.TabIndex = 3; dtpDataOd.Value = null;
                    lblDataDo.Visible = true; dtpDataDo.Visible = true; dtpDataDo.Value = null;
                    // Here the mask panel comes before the approved-packages filter in tab order.
                    panMaski.Parent = panAktualne; panMaski.Visible = true; panMaski.TabIndex = 4;
                    panPokaz1.Parent = panAktualne; panPokaz1.Visible = true; panPokaz1.TabIndex = 5;
                    cbPokaz1.Items.AddRange(new object[] { "wszystkie", "tylko z paczek zatwierdzonych" });
                    cbPokaz1.SelectedIndex = 0;
                    lblPokaz1.Text = "Uwzględnić dokumenty:";
                    break;
                }
                #endregion
                // Both variants share this setup, and only the how-to-print choice differs.
                case zest.fk_ZapisyKOE:
                case zest.fk_ZapisyOE: {
                    #region fk_ZapisyOE
                    // Taller period panel with its checkboxes left hidden, as in fk_ZapisyD.
                    panOkres.Parent = panAktualne; panOkres.Visible = true; panOkres.TabIndex = 2; panOkres.Size = new Size(700, 56);
                    lblDataOd.Text = "Data księgowania od:";
                    panData.Parent = panAktualne; panData.Visible = true; panData.TabIndex = 3; dtpDataOd.Value = null;
                    lblDataDo.Visible = true; dtpDataDo.Visible = true; dtpDataDo.Value = null;
                    panPokaz1.Parent = panAktualne; panPokaz1.Visible = true; panPokaz1.TabIndex = 4;
                    cbPokaz1.Items.AddRange(new object[] { "wszystkie", "tylko z paczek zatwierdzonych" });
                    cbPokaz1.SelectedIndex = 0;
                    lblPokaz1.Text = "Uwzględnić dokumenty:";
                    panPokaz2.Parent = panAktualne; panPokaz2.Visible = true; panPokaz2.TabIndex = 5;
                    cbPokaz2.Items.AddRange(new object[] { "wszystkie", "tylko syntetyczne" });
                    cbPokaz2.SelectedIndex = 0;
                    lblPokaz2.Text = "Konta:";
                    panPokaz3.Parent = panAktualne; panPokaz3.Visible = true; panPokaz3.TabIndex = 6;
                    cbPokaz3.Items.AddRange(new object[] { "bilansowa", "pozabilansowa", "bilansowa i pozabilansowa" });
                    cbPokaz3.SelectedIndex = 0;
                    lblPokaz3.Text = "Sprawozdawczość:";
                    panMaski.Parent = panAktualne; panMaski.Visible = true; panMaski.TabIndex = 7;
                    panPoziom.Parent = panAktualne; panPoziom.Visible = true; panPoziom.TabIndex = 8;
                    // panMaskaOE follows at TabIndex 9.
                    panMaskaOE.Parent = panAktualne; panMaskaOE.Visible = true; panMaskaOE.TabIndex = 9;
                    // The "how to print" choice exists only for fk_ZapisyOE, not for its twin
                    // fk_ZapisyKOE.
                    if(_iNrZest == zest.fk_ZapisyOE) {
                        panPokaz4.Parent = panAktualne; panPokaz4.Visible = true; panPokaz4.TabIndex = 10;
                        // Detailed printout is the default.
                        cbPokaz4.Items.AddRange(new object[] { "szczegółowo", "ogólnie" });
                        cbPokaz4.SelectedIndex = 0;
                        lblPokaz4.Text = "Jak drukować:";
                    }
                    break;
                }
                #endregion fk_ZapisyOE
                // Counterparty entries: a counterparty, a booking-date range bounded by the fiscal
                // year, an account mask and three combos.
                case zest.fk_ZapisyKontr: {
                    #region fk_ZapisyKontr
                    //Kontrahent
                    panKontrW.Parent = panAktualne; panKontrW.Visible = true; panKontrW.TabIndex = 2;
                    // Preselects the counterparty that the caller passed in CurrID.
                    if(CurrID > -1) tbKontrW.Text = CurrID.ToString();

                    // The from label is set before the year lookup fills the pickers.
                    lblDataOd.Text = "Data księgowania od:";
                    panData.Parent = panAktualne; panData.Visible = true; panData.TabIndex = 3;
                    // Same fiscal-year lookup on tblOkresySpraw by RokObr as the turnover case.
                    DataTable dtD6 = new DataTable(); String strD6 = String.Format("select DataOd,DataDo from tblOkresySpraw WHERE Symbol='{0}'", RokObr);
                    dtD6 = CommonInfo.OpenSQLDataTable(strD6);
                    if(dtD6.Rows.Count > 0) {
                        // Range limits are set on both pickers before any Value is assigned.
                        dtpDataOd.MinDate = (DateTime)dtD6.Rows[0]["DataOd"];
                        dtpDataOd.MaxDate = (DateTime)dtD6.Rows[0]["DataDo"];
                        dtpDataDo.MinDate = (DateTime)dtD6.Rows[0]["DataOd"];
                        dtpDataDo.MaxDate = (DateTime)dtD6.Rows[0]["DataDo"];
                        dtpDataOd.Value = (DateTime)dtD6.Rows[0]["DataOd"];
                        // The "to" date is today, unless the fiscal year has already ended, in
                        // which case it is the year's last day. This keeps it inside MaxDate.
                        if(DateTime.Now > (DateTime)dtD6.Rows[0]["DataDo"])
                            dtpDataDo.Value = (DateTime)dtD6.Rows[0]["DataDo"];
                        else
                            dtpDataDo.Value = DateTime.Now;
                    } else {
                        // If the year is unknown, both dates default to today and there is no
                        // range limit.
                        dtpDataOd.Value = DateTime.Now; dtpDataDo.Value = DateTime.Now;
                    }
                    // The to picker is shown after its value is set.
                    lblDataDo.Visible = true; dtpDataDo.Visible = true;
                    btnKontoOd.Text = "Maska kont";
                    // panKontoOd, captioned as a mask, takes TabIndex 4.
                    panKontoOd.Parent = panAktualne; panKontoOd.Visible = true; panKontoOd.TabIndex = 4;
                    panPokaz1.Parent = panAktualne; panPokaz1.Visible = true; panPokaz1.TabIndex = 5;
                    cbPokaz1.Items.AddRange(new object[] { "wszystkie", "tylko z paczek zatwierdzonych" });
                    cbPokaz1.SelectedIndex = 0;
                    lblPokaz1.Text = "Uwzględnić dokumenty:";
                    panPokaz2.Parent = panAktualne; panPokaz2.Visible = true; panPokaz2.TabIndex = 6;
                    // Three choices about BO entries: without them, all entries, or only them.
                    cbPokaz2.Items.AddRange(new object[] { "bez BO", "wszystkie", "tylko BO" });
                    // The default is index 1, "wszystkie", so both opening balances and other
                    // entries are included.
                    cbPokaz2.SelectedIndex = 1;
                    lblPokaz2.Text = "Pozycje:";
                    panPokaz3.Parent = panAktualne; panPokaz3.Visible = true; panPokaz3.TabIndex = 7;
                    // The empty first item means both sides. "Wn" or "Ma" limits the report to one
                    // side.
                    cbPokaz3.Items.AddRange(new object[] { "", "Wn", "Ma" });
                    cbPokaz3.SelectedIndex = 0;
                    lblPokaz3.Text = "Tylko strona:";
                    // panTak1 is relabelled to limit the report to entries with a currency.
                    lblTak1.Text = "Tylko pozycje z walutą:";
                    panTak1.Parent = panAktualne; panTak1.Visible = true; panTak1.TabIndex = 8;
                    break;
                    #endregion
                }
                // The chart-of-accounts report has no period or dates. It shows five combos, the
                // mask, the level and one checkbox.
                case zest.fk_PlanKont: {
                    #region fk_PlanKont
                    // panPokaz2 comes before panPokaz1 in tab order, 2 against 3, although both
                    // are filled here.
                    panPokaz2.Parent = panAktualne; panPokaz2.Visible = true; panPokaz2.TabIndex = 2;
                    cbPokaz2.Items.AddRange(new object[] { "bilansowa", "pozabilansowa", "bilansowa i pozabilansowa" });
                    cbPokaz2.SelectedIndex = 0;
                    lblPokaz2.Text = "Sprawozdawczość:";
                    panPokaz1.Parent = panAktualne; panPokaz1.Visible = true; panPokaz1.TabIndex = 3;
                    cbPokaz1.Items.AddRange(new object[] { "wszystkie", "tylko syntetyczne" });
                    cbPokaz1.SelectedIndex = 0;
                    lblPokaz1.Text = "Konta:";
                    panPokaz3.Parent = panAktualne; panPokaz3.Visible = true; panPokaz3.TabIndex = 4;
                    // Currency filter on accounts, with all accounts by default.
                    cbPokaz3.Items.AddRange(new object[] { "wszystkie", "konta walutowe", "konta bez waluty" });
                    cbPokaz3.SelectedIndex = 0;
                    lblPokaz3.Text = "Konta (waluta):";
                    panPokaz4.Parent = panAktualne; panPokaz4.Visible = true; panPokaz4.TabIndex = 5;
                    // Filters accounts by whether they carry OE, JN or both, with all accounts by
                    // default.
                    cbPokaz4.Items.AddRange(new object[] { "wszystkie", "konta z OE", "konta z JN", "konta z OE i JN" });
                    cbPokaz4.SelectedIndex = 0;
                    lblPokaz4.Text = "Konta (OE,JN):";
                    panPokaz5.Parent = panAktualne; panPokaz5.Visible = true; panPokaz5.TabIndex = 6;
                    // Filters accounts by whether they are included in SF, with all accounts by
                    // default.
                    cbPokaz5.Items.AddRange(new object[] { "wszystkie", "konta ujęte w SF", "konta nie ujęte w SF" });
                    cbPokaz5.SelectedIndex = 0;
                    lblPokaz5.Text = "Konta (SF):";
                    panMaski.Parent = panAktualne; panMaski.Visible = true; panMaski.TabIndex = 7;
                    panPoziom.Parent = panAktualne; panPoziom.Visible = true; panPoziom.TabIndex = 8;


                    // The option to show how accounts enter statements. chPuste is moved to x =
                    // 254 for the long caption, as in the turnover case.
                    lblPuste.Text = "Pokazać sposób ujęcia w sprawozdaniach";
                    chPuste.Location = new Point(254, 7);
                    panPuste.Parent = panAktualne; panPuste.Visible = true; panPuste.TabIndex = 9;

                    break;
                    #endregion
                }
                // Balance confirmations for receivables: one operation date, a counterparty, an
                // amount threshold, masks, the print variant and a saved template.
                case zest.fk_PotwSaldZ: {
                    #region fk_PotwSaldZ
                    // Selects the mail template used when these confirmations are sent by e-mail.
                    mailTemplateName = "MailingWezwania";
                    // Only the from picker is used here, and the to picker is not made visible.
                    panData.Parent = panAktualne; panData.Visible = true; panData.TabIndex = 2;
                    lblDataOd.Text = "Data operacji:";
                    // Today is assigned first so that the clamping below has a value to compare.
                    dtpDataOd.Value = DateTime.Now;
                    // The operation date starts at today and is clamped into the fiscal year,
                    // first from below and then from above, before MinDate and MaxDate are set.
                    // Clamping first avoids a Value outside the new range.
                    DataTable dtW47 = new DataTable(); String strW47 = String.Format("select DataOd,DataDo from tblOkresySpraw WHERE Symbol='{0}'", RokObr);
                    // Same year lookup. With no row, today stays and no range limit is set.
                    dtW47 = CommonInfo.OpenSQLDataTable(strW47);
                    if(dtW47.Rows.Count > 0) {
                        // Example: with a year from 2023-01-01 to 2023-12-31 and today 2024-05-10,
                        // the first test fails and the second passes, so the date becomes
                        // 2023-12-31. With today 2022-11-03 it becomes 2023-01-01.
                        if(((DateTime)dtpDataOd.Value) < (DateTime)dtW47.Rows[0]["DataOd"]) dtpDataOd.Value = (DateTime)dtW47.Rows[0]["DataOd"];
                        if(((DateTime)dtpDataOd.Value) > (DateTime)dtW47.Rows[0]["DataDo"]) dtpDataOd.Value = (DateTime)dtW47.Rows[0]["DataDo"];
                        dtpDataOd.MinDate = (DateTime)dtW47.Rows[0]["DataOd"];
                        dtpDataOd.MaxDate = (DateTime)dtW47.Rows[0]["DataDo"];
                    }
                    panPokaz1.Parent = panAktualne; panPokaz1.Visible = true; panPokaz1.TabIndex = 3;
                    cbPokaz1.Items.AddRange(new object[] { "wszystkie", "tylko z paczek zatwierdzonych" });
                    cbPokaz1.SelectedIndex = 0;
                    lblPokaz1.Text = "Uwzględnić dokumenty:";
                    // Counterparty field at TabIndex 4.
                    panKontrW.Parent = panAktualne; panKontrW.Visible = true; panKontrW.TabIndex = 4;
                    if(CurrID > -1) {
                        tbKontrW.Text = CurrID.ToString();
                        // When a counterparty is passed in, its mail data is loaded straight away
                        // so an e-mail can be sent without picking it again.
                        MailKontr(tbKontrW.Text);
                    }
                    // panPoziom is relabelled as an amount threshold.
                    lblPoziom.Text = "Powyżej kwoty";
                    panPoziom.Parent = panAktualne; panPoziom.Visible = true; panPoziom.TabIndex = 5;
                    // panZero keeps its current caption in this case.
                    panZero.Parent = panAktualne; panZero.Visible = true; panZero.TabIndex = 6;
                    // TabIndex 7 is skipped, and the two mask panels take 8 and 9.
                    panMaski.Parent = panAktualne; panMaski.Visible = true; panMaski.TabIndex = 8;
                    panMaskiBez.Parent = panAktualne; panMaskiBez.Visible = true; panMaskiBez.TabIndex = 9;
                    panPokaz2.Parent = panAktualne; panPokaz2.Visible = true; panPokaz2.TabIndex = 10;
                    // Two print variants, with A,B as the default before the saved value is read.
                    cbPokaz2.Items.AddRange(new object[] { "wezwania (A,B)", "wezwania (A,A,B)" });
                    cbPokaz2.SelectedIndex = 0; lblPokaz2.Text = "Drukować";
                    // The saved variant is stored under the report name plus "D". Only "1" selects
                    // the A,A,B variant. Any other number, or text that will not convert, leaves
                    // A,B.
                    string value48 = frmSettings.GetSettingValue(this, _iNrZest.ToString() + "D", "0");
                    try {
                        // Example: a saved "1" converts to 1 and selects A,A,B, and "2" converts
                        // but leaves index 0. "x" throws FormatException and "99999" throws
                        // OverflowException, and the catch then sets index 0.
                        short comboIndex = Convert.ToInt16(value48);
                        if(comboIndex == 1)
                            cbPokaz2.SelectedIndex = 1;
                    } catch(Exception) {
                        cbPokaz2.SelectedIndex = 0;
                    }
                    // The saved template name is stored under the report name alone. If it no
                    // longer matches a template exactly, the first template is used.
                    string value47 = frmSettings.GetSettingValue(this, _iNrZest.ToString() + "", "");
                    if(value47.Length > 0) {
                        // FindStringExact returns -1 when no item matches, and the next test
                        // catches that. With no saved name, the template selection is left as it
                        // was.
                        cbSzablon.SelectedIndex = cbSzablon.FindStringExact(value47);
                        if(cbSzablon.SelectedIndex == -1)
                            cbSzablon.SelectedIndex = 0;
                    }
                    break;
                }
                #endregion
                // The payables variant of the balance confirmation. Its steps match fk_PotwSaldZ
                // one for one.
                case zest.fk_PotwSaldW: {
                    #region fk_PotwSalW
                    // Same mail template as the receivables variant.
                    mailTemplateName = "MailingWezwania";
                    panData.Parent = panAktualne; panData.Visible = true; panData.TabIndex = 2;
                    lblDataOd.Text = "Data operacji:";
                    dtpDataOd.Value = DateTime.Now;
                    // Same clamping of today into the fiscal year as the receivables variant.
                    DataTable dtW48 = new DataTable(); String strW48 = String.Format("select DataOd,DataDo from tblOkresySpraw WHERE Symbol='{0}'", RokObr);
                    dtW48 = CommonInfo.OpenSQLDataTable(strW48);
                    if(dtW48.Rows.Count > 0) {
                        if(((DateTime)dtpDataOd.Value) < (DateTime)dtW48.Rows[0]["DataOd"]) dtpDataOd.Value = (DateTime)dtW48.Rows[0]["DataOd"];
                        if(((DateTime)dtpDataOd.Value) > (DateTime)dtW48.Rows[0]["DataDo"]) dtpDataOd.Value = (DateTime)dtW48.Rows[0]["DataDo"];
                        dtpDataOd.MinDate = (DateTime)dtW48.Rows[0]["DataOd"];
                        dtpDataOd.MaxDate = (DateTime)dtW48.Rows[0]["DataDo"];
                    }
                    panPokaz1.Parent = panAktualne; panPokaz1.Visible = true; panPokaz1.TabIndex = 3;
                    cbPokaz1.Items.AddRange(new object[] { "wszystkie", "tylko z paczek zatwierdzonych" });
                    cbPokaz1.SelectedIndex = 0;
                    lblPokaz1.Text = "Uwzględnić dokumenty:";
                    panKontrW.Parent = panAktualne; panKontrW.Visible = true; panKontrW.TabIndex = 4;
                    if(CurrID > -1) {
                        tbKontrW.Text = CurrID.ToString();
                        // Loads mail data for the counterparty passed in, as in the receivables
                        // variant.
                        MailKontr(tbKontrW.Text);
                    }
                    lblPoziom.Text = "Powyżej kwoty";
                    panPoziom.Parent = panAktualne; panPoziom.Visible = true; panPoziom.TabIndex = 5;
                    panZero.Parent = panAktualne; panZero.Visible = true; panZero.TabIndex = 6;
                    panMaski.Parent = panAktualne; panMaski.Visible = true; panMaski.TabIndex = 8;
                    panMaskiBez.Parent = panAktualne; panMaskiBez.Visible = true; panMaskiBez.TabIndex = 9;
                    panPokaz2.Parent = panAktualne; panPokaz2.Visible = true; panPokaz2.TabIndex = 10;
                    cbPokaz2.Items.AddRange(new object[] { "wezwania (A,B)", "wezwania (A,A,B)" });
                    cbPokaz2.SelectedIndex = 0; lblPokaz2.Text = "Drukować";
                    // Same restore of the print variant under the report name plus "D".
                    string value49 = frmSettings.GetSettingValue(this, _iNrZest.ToString() + "D", "0");
                    try {
                        short comboIndex = Convert.ToInt16(value49);
                        if(comboIndex == 1)
                            cbPokaz2.SelectedIndex = 1;
                    } catch(Exception) {
                        cbPokaz2.SelectedIndex = 0;
                    }
                    // Same restore of the template name under the report name alone.
                    string value48 = frmSettings.GetSettingValue(this, _iNrZest.ToString() + "", "");
                    if(value48.Length > 0) {
                        cbSzablon.SelectedIndex = cbSzablon.FindStringExact(value48);
                        if(cbSzablon.SelectedIndex == -1)
                            cbSzablon.SelectedIndex = 0;
                    }
                    break;
                }
                #endregion
                // Summary of balance confirmations. Unlike the two variants above, it sets no mail
                // template and does not call MailKontr.
                case zest.fk_ZestPotwSald: {
                    #region fk_ZestPotwSald
                    panData.Parent = panAktualne; panData.Visible = true; panData.TabIndex = 2;
                    lblDataOd.Text = "Data operacji:";
                    dtpDataOd.Value = DateTime.Now;
                    // Same clamping of the operation date into the fiscal year.
                    DataTable dtW49 = new DataTable(); String strW49 = String.Format("select DataOd,DataDo from tblOkresySpraw WHERE Symbol='{0}'", RokObr);
                    dtW49 = CommonInfo.OpenSQLDataTable(strW49);
                    if(dtW49.Rows.Count > 0) {
                        if(((DateTime)dtpDataOd.Value) < (DateTime)dtW49.Rows[0]["DataOd"]) dtpDataOd.Value = (DateTime)dtW49.Rows[0]["DataOd"];
                        if(((DateTime)dtpDataOd.Value) > (DateTime)dtW49.Rows[0]["DataDo"]) dtpDataOd.Value = (DateTime)dtW49.Rows[0]["DataDo"];
                        dtpDataOd.MinDate = (DateTime)dtW49.Rows[0]["DataOd"];
                        dtpDataOd.MaxDate = (DateTime)dtW49.Rows[0]["DataDo"];
                    }
                    panPokaz1.Parent = panAktualne; panPokaz1.Visible = true; panPokaz1.TabIndex = 3;
                    cbPokaz1.Items.AddRange(new object[] { "wszystkie", "tylko z paczek zatwierdzonych" });
                    cbPokaz1.SelectedIndex = 0;
                    lblPokaz1.Text = "Uwzględnić dokumenty:";
                    panKontrW.Parent = panAktualne; panKontrW.Visible = true; panKontrW.TabIndex = 4;
                    // The counterparty from CurrID is filled in without loading mail data.
                    if(CurrID > -1) tbKontrW.Text = CurrID.ToString();
                    lblPoziom.Text = "Powyżej kwoty";
                    panPoziom.Parent = panAktualne; panPoziom.Visible = true; panPoziom.TabIndex = 5;
                    panZero.Parent = panAktualne; panZero.Visible = true; panZero.TabIndex = 6;
                    // panPuste is relabelled for printing in currency, and its checkbox is
                    // restored below.
                    lblPuste.Text = "Drukować w walucie";
                    panPuste.Parent = panAktualne; panPuste.Visible = true; panPuste.TabIndex = 7;
                    panMaski.Parent = panAktualne; panMaski.Visible = true; panMaski.TabIndex = 8;
                    panMaskiBez.Parent = panAktualne; panMaskiBez.Visible = true; panMaskiBez.TabIndex = 9;
                    // The "print in currency" flag is saved as "T" or "N" under the report name
                    // plus "W", with "N" as the default.
                    string value49 = frmSettings.GetSettingValue(this, _iNrZest.ToString() + "W", "N");
                    // Any saved value other than "T" leaves chPuste as it was rather than
                    // unticking it.
                    if(value49 == "T") chPuste.Checked = true;
                    // Template name saved under the report name alone, restored the same way as in
                    // the confirmation variants.
                    string value40 = frmSettings.GetSettingValue(this, _iNrZest.ToString() + "", "");
                    if(value40.Length > 0) {
                        cbSzablon.SelectedIndex = cbSzablon.FindStringExact(value40);
                        if(cbSzablon.SelectedIndex == -1)
                            cbSzablon.SelectedIndex = 0;
                    }
                    break;
                }
                #endregion
                // Interest note: the form caption, a fallback mail subject and one text field for
                // the subject.
                case zest.fk_MonitN: {
                    #region fk_MonitN
                    // Assigning Text sets the form's own caption.
                    Text = "Wydruki - Nota odsetkowa";
                    mailTitle = "Nota odsetkowa";
                    // panTekst1 holds the e-mail subject at TabIndex 2.
                    panTekst1.Parent = panAktualne; panTekst1.TabIndex = 2; panTekst1.Visible = true;
                    lblTekst1.Text = "Tytuł dla E-Mail";
                    // The e-mail subject is read from the system variables for the module, group
                    // Mailing, with mailTitle as the fallback.
                    tbTekst1.Text = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "fk_MonitN", CommonInfo.ConnectionString, mailTitle, -1);
                    // Tag keeps the subject as loaded, so a later comparison can tell whether the
                    // user edited it.
                    tbTekst1.Tag = tbTekst1.Text;
                    break;
                }
                #endregion
                // Reminder letter, set up like the interest note but with its own caption,
                // fallback subject and system variable name.
                case zest.fk_MonitW: {
                    #region fk_MonitW
                    Text = "Wydruki - Monit";
                    mailTitle = "Monit";
                    panTekst1.Parent = panAktualne; panTekst1.TabIndex = 2; panTekst1.Visible = true;
                    lblTekst1.Text = "Tytuł dla E-Mail";

                    // The system variable name fk_MonitW differs from fk_MonitN, so each report
                    // keeps its own subject.
                    tbTekst1.Text = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "fk_MonitW", CommonInfo.ConnectionString, mailTitle, -1);
                    tbTekst1.Tag = tbTekst1.Text;
                    break;
                }
                #endregion
                // The two FIFO variants share the account field, a balance filter and a currency
                // filter.
                case zest.fk_FifoS:
                case zest.fk_FifoO: {
                    #region fk_FifoS
                    // currTextID preselects the account that the caller passed in.
                    btnKontoOd.Text = "Konto:"; panKontoOd.Parent = panAktualne; panKontoOd.Visible = true; tbKontoOd.Text = currTextID; panKontoOd.TabIndex = 2;
                    panPokaz1.Parent = panAktualne; panPokaz1.Visible = true; panPokaz1.TabIndex = 3;
                    // Everything, or only items with a balance. Everything is the default.
                    cbPokaz1.Items.AddRange(new object[] { "wszystko", "tylko ze stanem" });
                    cbPokaz1.SelectedIndex = 0;
                    lblPokaz1.Text = "Co drukowac";
                    panWyb1.Parent = panAktualne; panWyb1.Visible = true; panWyb1.TabIndex = 4;
                    // Currency lookup as in the turnover case, placed in panWyb1 here, with no
                    // currency picked at the start.
                    dtWyb1 = CommonInfo.OpenSQLDataTable("SELECT IDWaluty, Napis=IDWaluty+' - '+Nazwa FROM tslWaluta ORDER BY IDWaluty");
                    cbWyb1.DisplayMember = "Napis";
                    cbWyb1.ValueMember = "IDWaluty";
                    cbWyb1.DataSource = dtWyb1;
                    cbWyb1.SelectedItem = null;
                    lblWyb1.Text = "Tylko waluta:";
                    break;
                }
                #endregion
                // FIFO variant with only the account and the currency filter.
                case zest.fk_FifoW: {
                    #region fk_FifoW
                    btnKontoOd.Text = "Konto:"; panKontoOd.Parent = panAktualne; panKontoOd.Visible = true; tbKontoOd.Text = currTextID; panKontoOd.TabIndex = 2;
                    panWyb1.Parent = panAktualne; panWyb1.Visible = true; panWyb1.TabIndex = 3;
                    dtWyb1 = CommonInfo.OpenSQLDataTable("SELECT IDWaluty, Napis=IDWaluty+' - '+Nazwa FROM tslWaluta ORDER BY IDWaluty");
                    cbWyb1.DisplayMember = "Napis";
                    cbWyb1.ValueMember = "IDWaluty";
                    cbWyb1.DataSource = dtWyb1;
                    cbWyb1.SelectedItem = null;
                    lblWyb1.Text = "Tylko waluta:";
                    break;
                }
                #endregion
                // The three RMK reports share a period, two combos with starting indexes from the
                // caller, and a type mask.
                case zest.fk_RMKs:
                case zest.fk_RMKr:
                case zest.fk_RMKz: {
                    #region fk_RMKs_fk_RMKr_fk_RMKz
                    // This case does not set the period panel's size, so it keeps its current
                    // size.
                    panOkres.Parent = panAktualne; panOkres.Visible = true; panOkres.TabIndex = 2;
                    panPokaz1.Parent = panAktualne; panPokaz1.Visible = true; panPokaz1.TabIndex = 3;
                    cbPokaz1.Items.AddRange(new object[] { "wszystko", "bez archiwum", "tylko arachiwum" });
                    // The starting choices come from the caller. CurrID and CurrShortID must be 0
                    // to 2 here, because SelectedIndex rejects values outside the list.
                    cbPokaz1.SelectedIndex = CurrID;
                    lblPokaz1.Text = "Co drukować";
                    panPokaz2.Parent = panAktualne; panPokaz2.Visible = true; panPokaz2.TabIndex = 4;
                    // Three settlement states. CurrShortID picks the one to start on.
                    cbPokaz2.Items.AddRange(new object[] { "wszystkie", "tylko nierozliczone", "tylko rozliczone" });
                    cbPokaz2.SelectedIndex = CurrShortID;
                    lblPokaz2.Text = "Pozycje";
                    panWyb1.Parent = panAktualne; panWyb1.Visible = true; panWyb1.TabIndex = 5;
                    // fksKosztyCzas supplies Typ and Nazwa, and Typ is both the value and the text
                    // in the box.
                    dtWyb1 = CommonInfo.OpenSQLDataTable("SELECT Typ,Nazwa FROM fksKosztyCzas ORDER BY Typ");
                    cbWyb1.DisplayMember = "Typ";
                    cbWyb1.ValueMember = "Typ";
                    // The dropdown shows both the type and the name columns, while the box itself
                    // shows only Typ.
                    cbWyb1.DisplayMemberColList = new string[] { "Typ", "Nazwa" };
                    cbWyb1.DataSource = dtWyb1;
                    // Cleared after binding, so no type mask is preset.
                    cbWyb1.SelectedItem = null;
                    lblWyb1.Text = "Tylko typ (maska):";
                    // For the fk_RMKr report, the period is read as "state at period end", and a
                    // choice is added between items accepted in the year and items charged in the
                    // year.
                    if(_iNrZest == zest.fk_RMKr) {
                        lblOkres.Text = "Stan na koniec okresu";
                        panPokaz3.Parent = panAktualne; panPokaz3.Visible = true; panPokaz3.TabIndex = 6;
                        cbPokaz3.Items.AddRange(new object[] { "przyjęte w roku", "naliczane w roku" });
                        cbPokaz3.SelectedIndex = 0;
                        lblPokaz3.Text = "Pozycje";
                    }
                    break;
                }
                #endregion
                case zest.fk_NalZobUO: {
                    #region fk_NalZobUO
                    // One-row period panel. Period kind 1 is applied after the switch.
                    panOkres.Parent = panAktualne; panOkres.Visible = true; panOkres.Size = new Size(700, 28); panOkres.TabIndex = 2;
                    panKontrW.Parent = panAktualne; panKontrW.Visible = true; panKontrW.TabIndex = 3;
                    // The approved-packages filter uses panPokaz3 here, and panPokaz1 and
                    // panPokaz2 are not used.
                    panPokaz3.Parent = panAktualne; panPokaz3.Visible = true; panPokaz3.TabIndex = 4;
                    cbPokaz3.Items.AddRange(new object[] { "wszystkie", "tylko z paczek zatwierdzonych" });
                    cbPokaz3.SelectedIndex = 0;
                    lblPokaz3.Text = "Uwzględnić dokumenty:";
                    btnKontoOd.Text = "Maska kont";
                    panKontoOd.Parent = panAktualne; panKontoOd.Visible = true; panKontoOd.TabIndex = 5;
                    // Sort by counterparty symbol or by name, with symbol as the default.
                    panPokaz5.Parent = panAktualne; panPokaz5.Visible = true; panPokaz5.TabIndex = 6;
                    cbPokaz5.Items.AddRange(new object[] { "symbol kontrahenta", "nazwa kontrahenta" });
                    cbPokaz5.SelectedIndex = 0;
                    lblPokaz5.Text = "Kolejność:";
                    break;
                }
                #endregion fk_NalZobUO
                // State on an operation date clamped into the fiscal year, followed by
                // counterparty, approved filter, mask, grouping and sort.
                case zest.fk_NalZobUS: {
                    #region fk_NalZobUS
                    panData.Parent = panAktualne; panData.Visible = true; panData.TabIndex = 2;
                    lblDataOd.Text = "Data operacji:";
                    dtpDataOd.Value = DateTime.Now;
                    // Same clamping of today into the tblOkresySpraw range for RokObr.
                    DataTable dtData1 = new DataTable(); String strData1 = String.Format("select DataOd,DataDo from tblOkresySpraw WHERE Symbol='{0}'", RokObr);
                    dtData1 = CommonInfo.OpenSQLDataTable(strData1);
                    if(dtData1.Rows.Count > 0) {
                        if(((DateTime)dtpDataOd.Value) < (DateTime)dtData1.Rows[0]["DataOd"])
                            dtpDataOd.Value = (DateTime)dtData1.Rows[0]["DataOd"];
                        if(((DateTime)dtpDataOd.Value) > (DateTime)dtData1.Rows[0]["DataDo"])
                            dtpDataOd.Value = (DateTime)dtData1.Rows[0]["DataDo"];
                        dtpDataOd.MinDate = (DateTime)dtData1.Rows[0]["DataOd"];
                        dtpDataOd.MaxDate = (DateTime)dtData1.Rows[0]["DataDo"];
                    }
                    panKontrW.Parent = panAktualne; panKontrW.Visible = true; panKontrW.TabIndex = 3;
                    panPokaz3.Parent = panAktualne; panPokaz3.Visible = true; panPokaz3.TabIndex = 4;
                    cbPokaz3.Items.AddRange(new object[] { "wszystkie", "tylko z paczek zatwierdzonych" });
                    cbPokaz3.SelectedIndex = 0;
                    lblPokaz3.Text = "Uwzględnić dokumenty:";
                    panMaski.Parent = panAktualne; panMaski.Visible = true; panMaski.TabIndex = 5;
                    // panPuste is reused for grouping by accounts.
                    lblPuste.Text = "Grupować kontami";
                    panPuste.Parent = panAktualne; panPuste.Visible = true; panPuste.TabIndex = 6;
                    panPokaz5.Parent = panAktualne; panPokaz5.Visible = true; panPokaz5.TabIndex = 7;
                    cbPokaz5.Items.AddRange(new object[] { "symbol kontrahenta", "nazwa kontrahenta" });
                    cbPokaz5.SelectedIndex = 0;
                    lblPokaz5.Text = "Kolejność:";
                    break;
                }
                #endregion
                case zest.fk_NalZobS: {
                    #region fk_NalZobS
                    panData.Parent = panAktualne; panData.Visible = true; panData.TabIndex = 2;
                    lblDataOd.Text = "Data operacji:";
                    dtpDataOd.Value = DateTime.Now;

                    panPokaz1.Parent = panAktualne; panPokaz1.Visible = true; panPokaz1.TabIndex = 3;
                    // Five choices about archive and uncovered items, with everything as the
                    // default.
                    cbPokaz1.Items.AddRange(new object[] { "wszystko", "bez archiwum", "tylko archiwum", "tylko pozycje niepokryte (bez archiwum)", "tylko pozycje niepokryte (wszystkie)" });
                    cbPokaz1.SelectedIndex = 0;
                    lblPokaz1.Text = "Co drukować:";
                    panPokaz2.Parent = panAktualne; panPokaz2.Visible = true; panPokaz2.TabIndex = 4;
                    // Detailed, general or summary only, with detailed as the default.
                    cbPokaz2.Items.AddRange(new object[] { "szczegółowo", "ogólnie", "tylko podsumowanie)" });
                    cbPokaz2.SelectedIndex = 0;
                    lblPokaz2.Text = "Jak drukować:";
                    panKontrW.Parent = panAktualne; panKontrW.Visible = true; panKontrW.TabIndex = 5;
                    panPokaz3.Parent = panAktualne; panPokaz3.Visible = true; panPokaz3.TabIndex = 6;
                    cbPokaz3.Items.AddRange(new object[] { "wszystkie", "tylko z paczek zatwierdzonych" });
                    cbPokaz3.SelectedIndex = 0;
                    lblPokaz3.Text = "Uwzględnić dokumenty:";
                    btnKontoOd.Text = "Maska kont";
                    panKontoOd.Parent = panAktualne; panKontoOd.Visible = true; panKontoOd.TabIndex = 7;
                    // panT1 is relabelled for an invoice mask and set to 300 wide.
                    lblT1.Text = "Maska faktur";
                    tbT1.Size = new Size(300, 23);
                    panT1.Parent = panAktualne; panT1.Visible = true; panT1.TabIndex = 8;
                    panPokaz4.Parent = panAktualne; panPokaz4.Visible = true; panPokaz4.TabIndex = 9;
                    // Extra columns to show, starting on the empty first item.
                    cbPokaz4.Items.AddRange(new object[] { "", "waluty (tylko faktury walutowe)", "waluty (wszystkie faktury)", "odsetki (wszystkie faktury)" });
                    cbPokaz4.SelectedIndex = 0;
                    lblPokaz4.Text = "Pokazać:";
                    panWyb1.Parent = panAktualne; panWyb1.Visible = true; panWyb1.TabIndex = 10;
                    // The statutory-interest table and the late-interest table below both come
                    // from fksTabOdsWykaz. Symbol is the value passed on.
                    dtWyb1 = CommonInfo.OpenSQLDataTable("select Napis=Symbol+' - '+Nazwa,* from fksTabOdsWykaz ORDER BY symbol");
                    cbWyb1.DisplayMember = "Napis";
                    cbWyb1.ValueMember = "Symbol";
                    cbWyb1.DataSource = dtWyb1;
                    cbWyb1.SelectedItem = null;
                    lblWyb1.Text = "Tabela odsetek ustawowych:";
                    // Widened to 490 and moved to x = 180 to line up with the long label.
                    cbWyb1.Size = new Size(490, 24);
                    cbWyb1.Location = new Point(180, 2);
                    // panPuste carries the option to always count statutory interest, with its
                    // checkbox moved to x = 270.
                    lblPuste.Text = "Zawsze liczyć ods. ustawowe (od 31 dnia..)";
                    chPuste.Location = new Point(270, 7);
                    panPuste.Parent = panAktualne; panPuste.Visible = true; panPuste.TabIndex = 11;

                    panWyb2.Parent = panAktualne; panWyb2.Visible = true; panWyb2.TabIndex = 12;
                    // A second read of the same table into its own DataTable, so the two combos do
                    // not share one binding position and select independently.
                    dtWyb2 = CommonInfo.OpenSQLDataTable("select Napis=Symbol+' - '+Nazwa,* from fksTabOdsWykaz ORDER BY symbol");
                    cbWyb2.DisplayMember = "Napis";
                    cbWyb2.ValueMember = "Symbol";
                    cbWyb2.DataSource = dtWyb2;
                    cbWyb2.SelectedItem = null;
                    lblWyb2.Text = "Tabela odsetek za zwłokę:";
                    cbWyb2.Size = new Size(490, 24);
                    cbWyb2.Location = new Point(180, 2);

                    panWyb3.Parent = panAktualne; panWyb3.Visible = true; panWyb3.TabIndex = 13;
                    // Routes: Napis joins the number and the name, and Nr is the value.
                    dtWyb3 = CommonInfo.OpenSQLDataTable("select Napis=convert(varchar(10),Nr)+' - '+Nazwa, * from tslTrasy  order by Nr");
                    cbWyb3.DisplayMember = "Napis";
                    cbWyb3.ValueMember = "Nr";
                    cbWyb3.DataSource = dtWyb3;
                    cbWyb3.SelectedItem = null;
                    lblWyb3.Text = "Trasa:";
                    cbWyb3.Size = new Size(490, 24);
                    cbWyb3.Location = new Point(180, 2);

                    panWyb4.Parent = panAktualne; panWyb4.Visible = true; panWyb4.TabIndex = 14;
                    // Representatives are sorted by surname and then first name. The shown text is
                    // first name and surname, and IDAkwizytora is the value.
                    dtWyb4 = CommonInfo.OpenSQLDataTable("select Osoba=Imie+' '+Nazwisko, IDAkwizytora from tslAkwizytorzy order by Nazwisko, Imie");
                    cbWyb4.DisplayMember = "Osoba";
                    cbWyb4.ValueMember = "IDAkwizytora";
                    cbWyb4.DataSource = dtWyb4;
                    cbWyb4.SelectedItem = null;
                    lblWyb4.Text = "Przedstawiciel:";
                    cbWyb4.Size = new Size(490, 24);
                    cbWyb4.Location = new Point(180, 2);

                    panWyb5.Parent = panAktualne; panWyb5.Visible = true; panWyb5.TabIndex = 15;
                    // Regions use the name as both text and value.
                    dtWyb5 = CommonInfo.OpenSQLDataTable("select Nazwa from tslRegiony order by Nazwa");
                    cbWyb5.DisplayMember = "Nazwa";
                    cbWyb5.ValueMember = "Nazwa";
                    cbWyb5.DataSource = dtWyb5;
                    cbWyb5.SelectedItem = null;
                    lblWyb5.Text = "Region:";
                    cbWyb5.Size = new Size(490, 24);
                    cbWyb5.Location = new Point(180, 2);

                    // panMaskaOE at 16 and the sort order at 17 close the tab order.
                    panMaskaOE.Parent = panAktualne; panMaskaOE.Visible = true; panMaskaOE.TabIndex = 16;
                    panPokaz5.Parent = panAktualne; panPokaz5.Visible = true; panPokaz5.TabIndex = 17;
                    cbPokaz5.Items.AddRange(new object[] { "symbol kontrahenta", "nazwa kontrahenta" });
                    cbPokaz5.SelectedIndex = 0;
                    lblPokaz5.Text = "Kolejność:";
                    cbPokaz5.Location = new Point(180, 2);

                    // If the saved template is not found, or none was saved, the report's own
                    // template fk_NalZobS is selected by value.
                    string value47 = frmSettings.GetSettingValue(this, _iNrZest.ToString() + "", "");
                    // With a saved name, an exact match is looked up first, and FindStringExact
                    // gives -1 when none exists.
                    if(value47.Length > 0) {
                        cbSzablon.SelectedIndex = cbSzablon.FindStringExact(value47);
                        if(cbSzablon.SelectedIndex == -1)
                            cbSzablon.SelectedValue = "fk_NalZobS";
                    } else cbSzablon.SelectedValue = "fk_NalZobS";

                    break;
                }
                #endregion
                // Overdue positions with a payment cutoff: operation date, payments-until date,
                // masks, counterparty and sort.
                case zest.fk_NalZobPU: {
                    #region fk_NalZobPU
                    panData.Parent = panAktualne; panData.Visible = true; panData.TabIndex = 2;
                    lblDataOd.Text = "Data operacji:";
                    dtpDataOd.Value = DateTime.Now;
                    // panData1 is relabelled for a payments-until date and starts empty. Its to
                    // picker is not shown.
                    lblDataOd1.Text = "Wpłaty do dnia"; panData1.Parent = panAktualne; panData1.Visible = true; panData1.TabIndex = 3;
                    dtpDataOd1.Value = DBNull.Value;
                    // Approved-packages filter in panPokaz3 at TabIndex 4.
                    panPokaz3.Parent = panAktualne; panPokaz3.Visible = true; panPokaz3.TabIndex = 4;
                    cbPokaz3.Items.AddRange(new object[] { "wszystkie", "tylko z paczek zatwierdzonych" });
                    cbPokaz3.SelectedIndex = 0;
                    lblPokaz3.Text = "Uwzględnić dokumenty:";
                    btnKontoOd.Text = "Maska kont";
                    panKontoOd.Parent = panAktualne; panKontoOd.Visible = true; panKontoOd.TabIndex = 5;
                    // The second mask panel is shown without panMaski.
                    panMaskiBez.Parent = panAktualne; panMaskiBez.Visible = true; panMaskiBez.TabIndex = 6;
                    lblT1.Text = "Maska faktur";
                    tbT1.Size = new Size(300, 23);
                    panT1.Parent = panAktualne; panT1.Visible = true; panT1.TabIndex = 7;
                    panKontrW.Parent = panAktualne; panKontrW.Visible = true; panKontrW.TabIndex = 8;
                    // The long caption for leaving out zero or negative overdue amounts needs the
                    // checkbox moved to x = 400.
                    lblPuste.Text = "Bez pozycji z kwotami przetermin. (N i Z) zerowymi lub ujemnymi";
                    chPuste.Location = new Point(400, 7);
                    panPuste.Parent = panAktualne; panPuste.Visible = true; panPuste.TabIndex = 9;
                    // TabIndex 16 puts the sort choice last, and 10 to 15 are unused here.
                    panPokaz5.Parent = panAktualne; panPokaz5.Visible = true; panPokaz5.TabIndex = 16;
                    cbPokaz5.Items.AddRange(new object[] { "symbol kontrahenta", "nazwa kontrahenta" });
                    cbPokaz5.SelectedIndex = 0;
                    lblPokaz5.Text = "Kolejność:";
                    break;
                }
                #endregion
                // Ageing of receivables and payables, with buckets, lookups, masks, four
                // checkboxes and a saved template.
                case zest.fk_NalZobPS: {
                    #region fk_NalZobPS
                    panData.Parent = panAktualne; panData.Visible = true; panData.TabIndex = 2;
                    lblDataOd.Text = "Data operacji:";
                    dtpDataOd.Value = DateTime.Now;
                    // Payments-until date, empty at the start.
                    lblDataOd1.Text = "Wpłaty do dnia"; panData1.Parent = panAktualne; panData1.Visible = true; panData1.TabIndex = 3;
                    dtpDataOd1.Value = DBNull.Value;

                    panPokaz1.Parent = panAktualne; panPokaz1.Visible = true; panPokaz1.TabIndex = 4;
                    cbPokaz1.Items.AddRange(new object[] { "należności", "zobowiązania", "należności i zobowiązania" });
                    // The default is index 2, receivables and payables together.
                    cbPokaz1.SelectedIndex = 2;
                    lblPokaz1.Text = "Co drukować:";
                    panPokaz2.Parent = panAktualne; panPokaz2.Visible = true; panPokaz2.TabIndex = 5;
                    // Detailed, general or summary, with detailed as the default.
                    cbPokaz2.Items.AddRange(new object[] { "szczegółowo", "ogólnie", "tylko podsumowanie)" });
                    cbPokaz2.SelectedIndex = 0;
                    lblPokaz2.Text = "Jak drukować:";

                    panPokaz3.Parent = panAktualne; panPokaz3.Visible = true; panPokaz3.TabIndex = 6;
                    cbPokaz3.Items.AddRange(new object[] { "wszystkie", "tylko z paczek zatwierdzonych" });
                    cbPokaz3.SelectedIndex = 0;
                    lblPokaz3.Text = "Uwzględnić dokumenty:";

                    // panT2 holds the ageing bucket limits, placed at x = 150 and 300 wide.
                    lblT2.Text = "Zakres przedziałów:";
                    panT2.Parent = panAktualne; panT2.Visible = true; panT2.TabIndex = 7;
                    tbT2.Location = new Point(150, 2); tbT2.Size = new Size(300, 23);
                    // chT2 is shown here, while fk_NalZobZ hides it.
                    chT2.Visible = true;
                    // The ageing bucket limits are given in days, separated by commas, and are
                    // saved under fk_NalZobPS_T2. The default is 14,30,90,180,360, which gives
                    // buckets up to 14 days, 15 to 30, and so on, with the last one above 360.
                    string value48 = frmSettings.GetSettingValue(this, "fk_NalZobPS_T2", "");
                    if(value48.Length > 0)
                        tbT2.Text = value48;
                    else
                        tbT2.Text = "14,30,90,180,360";
                    // panKontr, the counterparty panel, comes before the lookups.
                    panKontr.Parent = panAktualne; panKontr.Visible = true; panKontr.TabIndex = 8;
                    panWyb3.Parent = panAktualne; panWyb3.Visible = true; panWyb3.TabIndex = 9;
                    // Routes, representatives and regions reuse the queries of fk_NalZobS, but
                    // these combos keep their current size and location.
                    dtWyb3 = CommonInfo.OpenSQLDataTable("select Napis=convert(varchar(10),Nr)+' - '+Nazwa, * from tslTrasy  order by Nr");
                    cbWyb3.DisplayMember = "Napis";
                    cbWyb3.ValueMember = "Nr";
                    cbWyb3.DataSource = dtWyb3;
                    cbWyb3.SelectedItem = null;
                    lblWyb3.Text = "Trasa:";
                    panWyb4.Parent = panAktualne; panWyb4.Visible = true; panWyb4.TabIndex = 10;
                    dtWyb4 = CommonInfo.OpenSQLDataTable("select Osoba=Imie+' '+Nazwisko, IDAkwizytora from tslAkwizytorzy order by Nazwisko, Imie");
                    cbWyb4.DisplayMember = "Osoba";
                    cbWyb4.ValueMember = "IDAkwizytora";
                    cbWyb4.DataSource = dtWyb4;
                    cbWyb4.SelectedItem = null;
                    lblWyb4.Text = "Przedstawiciel:";
                    panWyb5.Parent = panAktualne; panWyb5.Visible = true; panWyb5.TabIndex = 11;
                    dtWyb5 = CommonInfo.OpenSQLDataTable("select Nazwa from tslRegiony order by Nazwa");
                    cbWyb5.DisplayMember = "Nazwa";
                    cbWyb5.ValueMember = "Nazwa";
                    cbWyb5.DataSource = dtWyb5;
                    cbWyb5.SelectedItem = null;
                    lblWyb5.Text = "Region:";
                    // The two mask panels at 12 and 13.
                    panMaski.Parent = panAktualne; panMaski.Visible = true; panMaski.TabIndex = 12;
                    panMaskiBez.Parent = panAktualne; panMaskiBez.Visible = true; panMaskiBez.TabIndex = 13;
                    lblT1.Text = "Maska faktur";
                    tbT1.Size = new Size(300, 23);
                    // panT1 is relabelled for an invoice mask and set to 300 wide, as in
                    // fk_NalZobS.
                    panT1.Parent = panAktualne; panT1.Visible = true; panT1.TabIndex = 13;
                    // Currency printout option, with its checkbox moved to x = 260.
                    lblPuste.Text = "Wydruk w walucie";
                    chPuste.Location = new Point(260, 7);
                    panPuste.Parent = panAktualne; panPuste.Visible = true; panPuste.TabIndex = 14;
                    // panZero is reused to include items that are not yet overdue, with its box
                    // also at x = 260.
                    lblZero.Text = "Pokazać też nieprzeterminowane";
                    chZero.Location = new Point(260, 7);
                    panZero.Parent = panAktualne; panZero.Visible = true; panZero.TabIndex = 15;
                    // panTak1 and panTak2 keep their current captions. Only their place in the
                    // area and in the tab order is set.
                    panTak1.Parent = panAktualne; panTak1.Visible = true; panTak1.TabIndex = 16;
                    panTak2.Parent = panAktualne; panTak2.Visible = true; panTak2.TabIndex = 17;

                    // panZlecenia is shown at TabIndex 18.
                    panZlecenia.Parent = panAktualne; panZlecenia.Visible = true; panZlecenia.TabIndex = 18;

                    panPokaz5.Parent = panAktualne; panPokaz5.Visible = true; panPokaz5.TabIndex = 19;
                    cbPokaz5.Items.AddRange(new object[] { "symbol kontrahenta", "nazwa kontrahenta" });
                    cbPokaz5.SelectedIndex = 0;
                    lblPokaz5.Text = "Kolejność:";
                    // With no saved name, or one that matches no template, the template whose
                    // value is fk_NalZobPS is selected.
                    string value47 = frmSettings.GetSettingValue(this, _iNrZest.ToString() + "", "");
                    if(value47.Length > 0) {
                        cbSzablon.SelectedIndex = cbSzablon.FindStringExact(value47);
                        if(cbSzablon.SelectedIndex == -1)
                            cbSzablon.SelectedValue = "fk_NalZobPS";
                    } else cbSzablon.SelectedValue = "fk_NalZobPS";
                    break;
                }
                #endregion
                // Ageing variant bounded by the fiscal year, with buckets but no chT2, plus an
                // option to join corrections.
                case zest.fk_NalZobZ: {
                    #region fk_NalZobZ
                    panData.Parent = panAktualne; panData.Visible = true; panData.TabIndex = 2;
                    lblDataOd.Text = "Data operacji:";
                    dtpDataOd.Value = DateTime.Now;
                    // The operation date is clamped into the fiscal year in the same way as
                    // fk_NalZobUS.
                    DataTable dtData2 = new DataTable(); String strData2 = String.Format("select DataOd,DataDo from tblOkresySpraw WHERE Symbol='{0}'", RokObr);
                    dtData2 = CommonInfo.OpenSQLDataTable(strData2);
                    if(dtData2.Rows.Count > 0) {
                        if(((DateTime)dtpDataOd.Value) < (DateTime)dtData2.Rows[0]["DataOd"])
                            dtpDataOd.Value = (DateTime)dtData2.Rows[0]["DataOd"];
                        if(((DateTime)dtpDataOd.Value) > (DateTime)dtData2.Rows[0]["DataDo"])
                            dtpDataOd.Value = (DateTime)dtData2.Rows[0]["DataDo"];
                        dtpDataOd.MinDate = (DateTime)dtData2.Rows[0]["DataOd"];
                        dtpDataOd.MaxDate = (DateTime)dtData2.Rows[0]["DataDo"];
                    }

                    panPokaz1.Parent = panAktualne; panPokaz1.Visible = true; panPokaz1.TabIndex = 3;
                    // Receivables are the default, index 0, while fk_NalZobPS starts on both.
                    cbPokaz1.Items.AddRange(new object[] { "należności", "zobowiązania", "należnosci i zobowiązania" });
                    cbPokaz1.SelectedIndex = 0;
                    lblPokaz1.Text = "Co drukować:";
                    panPokaz2.Parent = panAktualne; panPokaz2.Visible = true; panPokaz2.TabIndex = 4;
                    cbPokaz2.Items.AddRange(new object[] { "szczegółowo", "ogólnie", "tylko podsumowanie" });
                    cbPokaz2.SelectedIndex = 0;
                    lblPokaz2.Text = "Jak drukować:";

                    lblT2.Text = "Zakres przedziałów:";
                    panT2.Parent = panAktualne; panT2.Visible = true; panT2.TabIndex = 5;
                    tbT2.Location = new Point(150, 2); tbT2.Size = new Size(300, 23);
                    chT2.Visible = false;
                    // Uses the same bucket format with its own key, fk_NalZobZ_T2. chT2 is hidden,
                    // so only the limits are editable.
                    string value48 = frmSettings.GetSettingValue(this, "fk_NalZobZ_T2", "");
                    if(value48.Length > 0)
                        tbT2.Text = value48;
                    else
                        tbT2.Text = "14,30,90,180,360";

                    panPokaz3.Parent = panAktualne; panPokaz3.Visible = true; panPokaz3.TabIndex = 6;
                    cbPokaz3.Items.AddRange(new object[] { "wszystkie", "tylko z paczek zatwierdzonych" });
                    cbPokaz3.SelectedIndex = 0;
                    lblPokaz3.Text = "Uwzględnić dokumenty:";
                    panKontr.Parent = panAktualne; panKontr.Visible = true; panKontr.TabIndex = 7;
                    // Routes, representatives and regions, filled as in fk_NalZobPS.
                    panWyb3.Parent = panAktualne; panWyb3.Visible = true; panWyb3.TabIndex = 8;
                    dtWyb3 = CommonInfo.OpenSQLDataTable("select Napis=convert(varchar(10),Nr)+' - '+Nazwa, * from tslTrasy  order by Nr");
                    cbWyb3.DisplayMember = "Napis";
                    cbWyb3.ValueMember = "Nr";
                    cbWyb3.DataSource = dtWyb3;
                    cbWyb3.SelectedItem = null;
                    lblWyb3.Text = "Trasa:";
                    panWyb4.Parent = panAktualne; panWyb4.Visible = true; panWyb4.TabIndex = 9;
                    dtWyb4 = CommonInfo.OpenSQLDataTable("select Osoba=Imie+' '+Nazwisko, IDAkwizytora from tslAkwizytorzy order by Nazwisko, Imie");
                    cbWyb4.DisplayMember = "Osoba";
                    cbWyb4.ValueMember = "IDAkwizytora";
                    cbWyb4.DataSource = dtWyb4;
                    cbWyb4.SelectedItem = null;
                    lblWyb4.Text = "Przedstawiciel:";
                    panWyb5.Parent = panAktualne; panWyb5.Visible = true; panWyb5.TabIndex = 10;
                    dtWyb5 = CommonInfo.OpenSQLDataTable("select Nazwa from tslRegiony order by Nazwa");
                    cbWyb5.DisplayMember = "Nazwa";
                    cbWyb5.ValueMember = "Nazwa";
                    cbWyb5.DataSource = dtWyb5;
                    cbWyb5.SelectedItem = null;
                    lblWyb5.Text = "Region:";
                    // Account mask panel at 11 and the second mask panel at 12.
                    btnKontoOd.Text = "Maska kont";
                    panKontoOd.Parent = panAktualne; panKontoOd.Visible = true; panKontoOd.TabIndex = 11;
                    panMaskiBez.Parent = panAktualne; panMaskiBez.Visible = true; panMaskiBez.TabIndex = 12;
                    lblT1.Text = "Maska faktur";
                    tbT1.Size = new Size(300, 23);
                    panT1.Parent = panAktualne; panT1.Visible = true; panT1.TabIndex = 13;
                    lblPuste.Text = "Wydruk w walucie";
                    chPuste.Location = new Point(260, 7);
                    panPuste.Parent = panAktualne; panPuste.Visible = true; panPuste.TabIndex = 14;
                    // panZero is relabelled to join corrections with the invoices they correct.
                    lblZero.Text = "Korekty połączyć z fakturami korygowanymi";
                    chZero.Location = new Point(260, 7);
                    panZero.Parent = panAktualne; panZero.Visible = true; panZero.TabIndex = 15;
                    panPokaz5.Parent = panAktualne; panPokaz5.Visible = true; panPokaz5.TabIndex = 16;
                    cbPokaz5.Items.AddRange(new object[] { "symbol kontrahenta", "nazwa kontrahenta" });
                    cbPokaz5.SelectedIndex = 0;
                    lblPokaz5.Text = "Kolejność:";
                    break;
                }
                #endregion
                // Compensation report: operation date, approved filter, counterparty, amount
                // threshold, mask and two combos.
                case zest.fk_NalZobKomp: {
                    #region fk_NalZobKomp
                    panData.Parent = panAktualne; panData.Visible = true; panData.TabIndex = 2;
                    lblDataOd.Text = "Data operacji:";
                    dtpDataOd.Value = DateTime.Now;
                    panPokaz1.Parent = panAktualne; panPokaz1.Visible = true; panPokaz1.TabIndex = 3;
                    cbPokaz1.Items.AddRange(new object[] { "wszystkie", "tylko z paczek zatwierdzonych" });
                    cbPokaz1.SelectedIndex = 0;
                    lblPokaz1.Text = "Uwzględnić dokumenty:";
                    panKontr.Parent = panAktualne; panKontr.Visible = true; panKontr.TabIndex = 4;
                    // panKwota is relabelled as an amount threshold, with its box moved to x =
                    // 150.
                    panKwota.Parent = panAktualne; panKwota.Visible = true; panKwota.TabIndex = 5;
                    tbKwota.Location = new Point(150, 2); lblKwota.Text = "Powyżej kwoty:";
                    // panZero keeps its current caption.
                    panZero.Parent = panAktualne; panZero.Visible = true; panZero.TabIndex = 6;
                    panMaski.Parent = panAktualne; panMaski.Visible = true; panMaski.TabIndex = 7;
                    panPokaz2.Parent = panAktualne; panPokaz2.Visible = true; panPokaz2.TabIndex = 8;
                    // Everything, or only counterparties for compensation. Everything is the
                    // default.
                    cbPokaz2.Items.AddRange(new object[] { "wszystko", "tylko kontahenci do kompensaty)" });
                    cbPokaz2.SelectedIndex = 0;
                    lblPokaz2.Text = "Co drukować:";
                    panPokaz3.Parent = panAktualne; panPokaz3.Visible = true; panPokaz3.TabIndex = 19;
                    cbPokaz3.Items.AddRange(new object[] { "szczegółowo", "tylko salda" });
                    cbPokaz3.SelectedIndex = 0;
                    lblPokaz3.Text = "Jak drukować:";
                    panPokaz3.Parent = panAktualne; panPokaz3.Visible = true; panPokaz3.TabIndex = 6;
                    cbPokaz3.Items.AddRange(new object[] { "wszystkie", "tylko z paczek zatwierdzonych" });
                    cbPokaz3.SelectedIndex = 0;
                    lblPokaz3.Text = "Uwzględnić dokumenty:";
                    break;
                }
                #endregion
                case zest.fk_NalZobFakt: {
                    #region fk_NalZobFakt
                    // The counter is reset explicitly. Panels here are placed in order but left
                    // invisible, except panPokaz2, which is also the only one given no TabIndex.
                    nextSettingControlNumber = 2;
                    // panKontrW takes TabIndex 2 from the counter and is not made visible.
                    panKontrW.Parent = panAktualne; panKontrW.TabIndex = nextSettingControlNumber++;
                    if(CurrID > -1) tbKontrW.Text = CurrID.ToString();

                    lblDataOd.Text = "Data od:";
                    // panData follows at 3, also without a Visible assignment.
                    panData.Parent = panAktualne; panData.TabIndex = nextSettingControlNumber++;
                    // The date range comes from the reporting period OkrSpr in fksOkresySpraw, not
                    // from the fiscal year. If the period is not found, both dates fall back to
                    // today.
                    DataTable dtD = new DataTable(); String strD = String.Format("select DataOd,DataDo from fksOkresySpraw WHERE Symbol='{0}'", OkrSpr);
                    dtD = CommonInfo.OpenSQLDataTable(strD);
                    if(dtD.Rows.Count > 0) {
                        dtpDataOd.Value = (DateTime)dtD.Rows[0]["DataOd"];
                        dtpDataDo.Value = (DateTime)dtD.Rows[0]["DataDo"];
                    } else {
                        dtpDataOd.Value = DateTime.Now; dtpDataDo.Value = DateTime.Now;
                    }
                    lblDataDo.Visible = true; dtpDataDo.Visible = true;
                    // panTak2 is relabelled to select by payment term rather than by issue date.
                    panTak2.Parent = panAktualne; lblTak2.Text = "Wybierz wg terminu zapłaty a nie wystawienia"; panTak2.TabIndex = nextSettingControlNumber++;
                    panPokaz3.Parent = panAktualne; panPokaz3.TabIndex = nextSettingControlNumber++;
                    // Receivables or payables, with receivables as the default.
                    cbPokaz3.Items.AddRange(new object[] { "należności", "zobowiązania" });
                    cbPokaz3.SelectedIndex = 0;
                    lblPokaz3.Text = "Pokaż faktury:";
                    btnKontoOd.Text = "Maska kont";
                    panKontoOd.Parent = panAktualne; panKontoOd.TabIndex = nextSettingControlNumber++;
                    panPokaz1.Parent = panAktualne; panPokaz1.TabIndex = nextSettingControlNumber++;
                    cbPokaz1.Items.AddRange(new object[] { "wszystkie", "tylko z paczek zatwierdzonych" });
                    cbPokaz1.SelectedIndex = 0;
                    lblPokaz1.Text = "Uwzględnić dokumenty:";
                    panPokaz2.Parent = panAktualne; panPokaz2.Visible = true;
                    // Five currency choices, starting on everything.
                    cbPokaz2.Items.AddRange(new object[] { "wszystko(zł)", "tylko bez waluty(zł)", "tylko z walutą(zł)", "wybrana waluta(zł)", "wybrana Waluta(waluta)" });
                    cbPokaz2.SelectedIndex = 0;
                    lblPokaz2.Text = "Co drukować:";
                    // The currency list starts with nothing selected.
                    panWyb1.Parent = panAktualne; panWyb1.TabIndex = nextSettingControlNumber++;
                    dtWyb1 = CommonInfo.OpenSQLDataTable("SELECT IDWaluty, Napis=IDWaluty+' - '+Nazwa FROM tslWaluta ORDER BY IDWaluty");
                    cbWyb1.DisplayMember = "Napis";
                    cbWyb1.ValueMember = "IDWaluty";
                    cbWyb1.DataSource = dtWyb1;
                    cbWyb1.SelectedItem = null;
                    lblWyb1.Text = "Tylko waluta:";
                    // panTak1 limits the list to unpaid items. Counting the increments, panKontrW,
                    // panData, panTak2, panPokaz3, panKontoOd, panPokaz1, panWyb1 and panTak1 get
                    // 2 to 9.
                    panTak1.Parent = panAktualne; lblTak1.Text = "Tylko pozycje niezapłacone:"; panTak1.TabIndex = nextSettingControlNumber++;
                    break;
                }
                #endregion
                // Payments report: booking dates bounded by the year, two combos, counterparty,
                // employee, mask, approved filter, overdue days with a mode, and a summary option.
                case zest.fk_NalZobWpl: {
                    #region fk_NalZobWpl
                    lblDataOd.Text = "Data księgowania od:";
                    // TabIndex starts at 3 in this case, and 2 is not used.
                    panData.Parent = panAktualne; panData.Visible = true; panData.TabIndex = 3;
                    DataTable dtWpl = new DataTable(); String strWpl = String.Format("select DataOd,DataDo from tblOkresySpraw WHERE Symbol='{0}'", RokObr);
                    dtWpl = CommonInfo.OpenSQLDataTable(strWpl);
                    if(dtWpl.Rows.Count > 0) {
                        // Limits on both pickers come first, then the from date is set to the
                        // year's start.
                        dtpDataOd.MinDate = (DateTime)dtWpl.Rows[0]["DataOd"];
                        dtpDataOd.MaxDate = (DateTime)dtWpl.Rows[0]["DataDo"];
                        dtpDataDo.MinDate = (DateTime)dtWpl.Rows[0]["DataOd"];
                        dtpDataDo.MaxDate = (DateTime)dtWpl.Rows[0]["DataDo"];
                        dtpDataOd.Value = (DateTime)dtWpl.Rows[0]["DataOd"];
                        // The "to" date is clamped to the year's end once the year is over, so it
                        // stays within MaxDate.
                        if(DateTime.Now > (DateTime)dtWpl.Rows[0]["DataDo"])
                            dtpDataDo.Value = (DateTime)dtWpl.Rows[0]["DataDo"];
                        else
                            dtpDataDo.Value = DateTime.Now;
                    } else {
                        // Without a year row, both dates are today and no limits apply.
                        dtpDataOd.Value = DateTime.Now; dtpDataDo.Value = DateTime.Now;
                    }
                    lblDataDo.Visible = true; dtpDataDo.Visible = true;
                    panPokaz2.Parent = panAktualne; panPokaz2.Visible = true; panPokaz2.TabIndex = 4;
                    // Everything, receivables or payables, with everything as the default.
                    cbPokaz2.Items.AddRange(new object[] { "wszystko", "należności", "zobowiązania" });
                    cbPokaz2.SelectedIndex = 0;
                    lblPokaz2.Text = "Co drukować:";
                    panPokaz3.Parent = panAktualne; panPokaz3.Visible = true; panPokaz3.TabIndex = 5;
                    cbPokaz3.Items.AddRange(new object[] { "pracownikami (handlowcami)", "kontrahentami" });
                    // Grouping by counterparties, index 1, is the default.
                    cbPokaz3.SelectedIndex = 1;
                    lblPokaz3.Text = "Jak drukować:";
                    panKontr.Parent = panAktualne; panKontr.Visible = true; panKontr.TabIndex = 6;
                    // This case fills tbKontr, not tbKontrW, with the counterparty passed in.
                    if(CurrID > -1) tbKontr.Text = CurrID.ToString();
                    // panPrac adds the employee filter at TabIndex 7.
                    panPrac.Parent = panAktualne; panPrac.Visible = true; panPrac.TabIndex = 7;
                    panMaski.Parent = panAktualne; panMaski.Visible = true; panMaski.TabIndex = 8;
                    panPokaz1.Parent = panAktualne; panPokaz1.Visible = true; panPokaz1.TabIndex = 9;
                    cbPokaz1.Items.AddRange(new object[] { "wszystkie", "tylko z paczek zatwierdzonych" });
                    cbPokaz1.SelectedIndex = 0;
                    lblPokaz1.Text = "Uwzględnić dokumenty:";
                    // panKwota is relabelled for days past the payment term, and its box moves to
                    // x = 220.
                    panKwota.Parent = panAktualne; panKwota.Visible = true; panKwota.TabIndex = 10;
                    lblKwota.Text = "Dni przekroczenia terminu zapłaty";
                    tbKwota.Location = new Point(220, 2);
                    // The days-overdue mode sits under panKwota. Its label is blank, and it is
                    // aligned with the days box at x = 220.
                    panPokaz4.Parent = panAktualne; panPokaz4.Visible = true; panPokaz4.TabIndex = 11;
                    cbPokaz4.Items.AddRange(new object[] { "nie sumować powyżej dni", "pokazać tylko pozycje powyżej dni", "tylko kontrahenci z pozycjami powyżej dni" });
                    cbPokaz4.SelectedIndex = 0;
                    lblPokaz4.Text = "";
                    cbPokaz4.Location = new Point(220, 2);
                    // panTak1 limits the printout to summaries.
                    lblTak1.Text = "Drukować tylko podsumowania:"; panTak1.Parent = panAktualne; panTak1.Visible = true; panTak1.TabIndex = 12;
                    break;
                }
                #endregion
                // Interest report: claim-state date, interest dates, counterparty, mask, amount
                // and day thresholds, and two saved interest tables.
                case zest.fk_NalZobOds: {
                    #region fk_NalZobOds
                    panData.Parent = panAktualne; panData.Visible = true; panData.TabIndex = 3;
                    // panData holds the claim-state date, starting at today.
                    lblDataOd.Text = "Stan wierzytelności";
                    dtpDataOd.Value = DateTime.Now;
                    // panData1 holds the interest-from date, empty at the start and without its to
                    // picker.
                    lblDataOd1.Text = "Odsetki od dnia"; panData1.Parent = panAktualne; panData1.Visible = true; panData1.TabIndex = 4;
                    dtpDataOd1.Value = null;
                    // panData2 holds a full range with both ends empty.
                    panData2.Parent = panAktualne; panData2.Visible = true; panData2.TabIndex = 5;
                    lblDataDo2.Visible = true; dtpDataDo2.Visible = true;
                    dtpDataOd2.Value = null; dtpDataDo2.Value = null;
                    // Only the interest and range pickers are limited to the fiscal year. The
                    // claim-state date keeps today and has no limit.
                    DataTable dtW37 = new DataTable(); String strW37 = String.Format("select DataOd,DataDo from tblOkresySpraw WHERE Symbol='{0}'", RokObr);
                    dtW37 = CommonInfo.OpenSQLDataTable(strW37);
                    if(dtW37.Rows.Count > 0) {
                        // Limits are set on pickers that are still empty. No Value is assigned
                        // inside this block.
                        dtpDataOd1.MinDate = (DateTime)dtW37.Rows[0]["DataOd"];
                        dtpDataOd1.MaxDate = (DateTime)dtW37.Rows[0]["DataDo"];
                        dtpDataOd2.MinDate = (DateTime)dtW37.Rows[0]["DataOd"];
                        dtpDataOd2.MaxDate = (DateTime)dtW37.Rows[0]["DataDo"];
                        dtpDataDo2.MinDate = (DateTime)dtW37.Rows[0]["DataOd"];
                        dtpDataDo2.MaxDate = (DateTime)dtW37.Rows[0]["DataDo"];
                    }
                    panPokaz1.Parent = panAktualne; panPokaz1.Visible = true; panPokaz1.TabIndex = 6;
                    // Everything, without archive, or only archive, with everything as the
                    // default.
                    cbPokaz1.Items.AddRange(new object[] { "wszystko", "bez archiwum", "tylko archiwum" });
                    cbPokaz1.SelectedIndex = 0;
                    lblPokaz1.Text = "Co drukować:";
                    panKontrW.Parent = panAktualne; panKontrW.Visible = true; panKontrW.TabIndex = 7;
                    // Counterparty from CurrID, as in the other settlement reports.
                    if(CurrID > -1) tbKontrW.Text = CurrID.ToString();
                    panPokaz2.Parent = panAktualne; panPokaz2.Visible = true; panPokaz2.TabIndex = 8;
                    cbPokaz2.Items.AddRange(new object[] { "wszystkie", "tylko z paczek zatwierdzonych" });
                    cbPokaz2.SelectedIndex = 0;
                    lblPokaz2.Text = "Uwzględnić dokumenty:";
                    btnKontoOd.Text = "Maska kont";
                    panKontoOd.Parent = panAktualne; panKontoOd.Visible = true; panKontoOd.TabIndex = 9;
                    // panKwota as an amount threshold, with its box at x = 150.
                    panKwota.Parent = panAktualne; panKwota.Visible = true; panKwota.TabIndex = 10;
                    lblKwota.Text = "Powyżej kwoty:";
                    tbKwota.Location = new Point(150, 2);
                    // panPoziom as a minimum number of days late.
                    panPoziom.Parent = panAktualne; panPoziom.Visible = true; panPoziom.TabIndex = 11;
                    lblPoziom.Text = "Powyżej dni zwłoki:";
                    panWyb1.Parent = panAktualne; panWyb1.Visible = true; panWyb1.TabIndex = 12;
                    dtWyb1 = CommonInfo.OpenSQLDataTable("select Napis=Symbol+' - '+Nazwa,* from fksTabOdsWykaz ORDER BY symbol");
                    cbWyb1.DisplayMember = "Napis";
                    cbWyb1.ValueMember = "Symbol";
                    cbWyb1.DataSource = dtWyb1;
                    cbWyb1.SelectedItem = null;
                    lblWyb1.Text = "Tabela odsetek ustawowych:";
                    cbWyb1.Size = new Size(490, 24);
                    cbWyb1.Location = new Point(180, 2);
                    // The chosen interest tables and the "always statutory" flag are restored from
                    // fk_NalZobOds_1, fk_NalZobOds_2 and fk_NalZobOds_Z2, where "1" means ticked.
                    string value46 = frmSettings.GetSettingValue(this, "fk_NalZobOds_1", "");
                    // An empty saved value leaves no table selected. Otherwise the saved value is
                    // matched against Symbol, the value column.
                    if(value46.Length > 0)
                        cbWyb1.SelectedValue = value46;
                    lblPuste.Text = "Zawsze liczyć ods. ustawowe (od 31 dnia..)";
                    chPuste.Location = new Point(270, 7);
                    panPuste.Parent = panAktualne; panPuste.Visible = true; panPuste.TabIndex = 13;
                    // Only the exact string "1" ticks the box. The fallback "0" and any other text
                    // leave it unticked.
                    chPuste.Checked = frmSettings.GetSettingValue(this, "fk_NalZobOds_Z2", "0") == "1";

                    panWyb2.Parent = panAktualne; panWyb2.Visible = true; panWyb2.TabIndex = 14;
                    dtWyb2 = CommonInfo.OpenSQLDataTable("select Napis=Symbol+' - '+Nazwa,* from fksTabOdsWykaz ORDER BY symbol");
                    cbWyb2.DisplayMember = "Napis";
                    cbWyb2.ValueMember = "Symbol";
                    cbWyb2.DataSource = dtWyb2;
                    cbWyb2.SelectedItem = null;
                    lblWyb2.Text = "Tabela odsetek za zwłokę:";
                    cbWyb2.Size = new Size(490, 24);
                    cbWyb2.Location = new Point(180, 2);
                    // The late-interest table is restored from fk_NalZobOds_2 in the same way as
                    // the statutory one.
                    string value47b = frmSettings.GetSettingValue(this, "fk_NalZobOds_2", "");
                    if(value47b.Length > 0)
                        cbWyb2.SelectedValue = value47b;
                    break;
                }
                #endregion
                // Currency receivables report with only the claim-state date and two combos.
                case zest.fk_NalZobWal: {
                    #region fk_NalZobWal
                    panData.Parent = panAktualne; panData.Visible = true; panData.TabIndex = 2;
                    lblDataOd.Text = "Stan wierzytelności";
                    dtpDataOd.Value = DateTime.Now;
                    panPokaz1.Parent = panAktualne; panPokaz1.Visible = true; panPokaz1.TabIndex = 3;
                    // Everything, receivables or payables, with everything as the default.
                    cbPokaz1.Items.AddRange(new object[] { "wszystko", "należnosci", "zobowiązaniam" });
                    cbPokaz1.SelectedIndex = 0;
                    lblPokaz1.Text = "Co drukować:";
                    panPokaz2.Parent = panAktualne; panPokaz2.Visible = true; panPokaz2.TabIndex = 4;
                    cbPokaz2.Items.AddRange(new object[] { "wszystkie", "tylko z paczek zatwierdzonych" });
                    cbPokaz2.SelectedIndex = 0;
                    lblPokaz2.Text = "Uwzględnić dokumenty:";
                    break;
                }
                #endregion
                // Claim-state report with account mask, currency, counterparty, an include or
                // exclude choice, and the approved filter.
                case zest.fk_NalZobRoznK: {
                    #region fk_NalZobRoznK
                    panData.Parent = panAktualne; panData.Visible = true; panData.TabIndex = 2;
                    lblDataOd.Text = "Stan wierzytelności";
                    dtpDataOd.Value = DateTime.Now;
                    panPokaz1.Parent = panAktualne; panPokaz1.Visible = true; panPokaz1.TabIndex = 3;
                    // Detailed, total per counterparty, or total per account, with detailed as the
                    // default.
                    cbPokaz1.Items.AddRange(new object[] { "szczegółowo", "suma kontrahenta", "suma konta" });
                    cbPokaz1.SelectedIndex = 0;
                    lblPokaz1.Text = "Co drukować:";
                    btnKontoOd.Text = "Maska kont";
                    panKontoOd.Parent = panAktualne; panKontoOd.Visible = true; panKontoOd.TabIndex = 4;
                    // Currency list with no currency preselected.
                    panWyb1.Parent = panAktualne; panWyb1.Visible = true; panWyb1.TabIndex = 5;
                    dtWyb1 = CommonInfo.OpenSQLDataTable("SELECT IDWaluty, Napis=IDWaluty+' - '+Nazwa FROM tslWaluta ORDER BY IDWaluty");
                    cbWyb1.DisplayMember = "Napis";
                    cbWyb1.ValueMember = "IDWaluty";
                    cbWyb1.DataSource = dtWyb1;
                    cbWyb1.SelectedItem = null;
                    lblWyb1.Text = "Waluta:";
                    panKontrW.Parent = panAktualne; panKontrW.Visible = true; panKontrW.TabIndex = 6;
                    panPokaz2.Parent = panAktualne; panPokaz2.Visible = true; panPokaz2.TabIndex = 7;
                    // Chooses whether the selected counterparties are the only ones included or
                    // are left out. The label beside it is blank.
                    cbPokaz2.Items.AddRange(new object[] { "tylko wybrani kontrahenci", "bez wybranch kontrahentów" });
                    cbPokaz2.SelectedIndex = 0;
                    lblPokaz2.Text = "";
                    panPokaz3.Parent = panAktualne; panPokaz3.Visible = true; panPokaz3.TabIndex = 8;
                    cbPokaz3.Items.AddRange(new object[] { "wszystkie", "tylko z paczek zatwierdzonych" });
                    cbPokaz3.SelectedIndex = 0;
                    lblPokaz3.Text = "Uwzględnić dokumenty:";
                    break;
                }
                #endregion
                // The two yearly payment reports share the year selector, buckets, masks and sort.
                // Only fk_NalZapl2Rok adds three text fields.
                case zest.fk_NalZapl1Rok:
                case zest.fk_NalZapl2Rok: {
                    #region fk_NalZapl
                    panWyb1.Parent = panAktualne; panWyb1.Visible = true; panWyb1.TabIndex = 2;
                    // The year selector lists all fiscal years, newest first, and starts on the
                    // current RokObr. SelectedItem is not cleared, so a year is always chosen.
                    dtWyb1 = CommonInfo.OpenSQLDataTable("select * from  tblOkresySpraw ORDER BY DataOd DESC");
                    // Symbol is both shown and used as the value.
                    cbWyb1.DisplayMember = "Symbol";
                    cbWyb1.ValueMember = "Symbol";
                    cbWyb1.DataSource = dtWyb1;
                    lblWyb1.Text = "Rok obrotowy:";
                    // Narrowed to 300 wide.
                    cbWyb1.Size = new Size(300, 24);
                    // The current year is picked by value after binding. This case places no
                    // panOkres, so the period list after the switch is not loaded.
                    cbWyb1.SelectedValue = RokObr;

                    // Receivables or payables, with receivables as the default.
                    panPokaz1.Parent = panAktualne; panPokaz1.Visible = true; panPokaz1.TabIndex = 3;
                    cbPokaz1.Items.AddRange(new object[] { "należności", "zobowiązania" });
                    cbPokaz1.SelectedIndex = 0;
                    lblPokaz1.Text = "Co drukować:";

                    panPokaz3.Parent = panAktualne; panPokaz3.Visible = true; panPokaz3.TabIndex = 4;
                    cbPokaz3.Items.AddRange(new object[] { "wszystkie", "tylko z paczek zatwierdzonych" });
                    cbPokaz3.SelectedIndex = 0;
                    lblPokaz3.Text = "Uwzględnić dokumenty:";

                    lblT2.Text = "Zakres przedziałów:";
                    panT2.Parent = panAktualne; panT2.Visible = true; panT2.TabIndex = 5;
                    tbT2.Location = new Point(150, 2); tbT2.Size = new Size(300, 23);
                    chT2.Visible = false;
                    // The default buckets are 30,60,120 days, saved under fk_NalZZaplRok_T2, which
                    // both variants of this report share.
                    string value48 = frmSettings.GetSettingValue(this, "fk_NalZZaplRok_T2", "");
                    if(value48.Length > 0)
                        tbT2.Text = value48;
                    else
                        tbT2.Text = "30,60,120";
                    // The first mask panel is at 6, and the second at 13, after the sort order at
                    // 8.
                    panMaski.Parent = panAktualne; panMaski.Visible = true; panMaski.TabIndex = 6;
                    panMaskiBez.Parent = panAktualne; panMaskiBez.Visible = true; panMaskiBez.TabIndex = 13;
                    panKontrW.Parent = panAktualne; panKontrW.Visible = true; panKontrW.TabIndex = 7;
                    panPokaz5.Parent = panAktualne; panPokaz5.Visible = true; panPokaz5.TabIndex = 8;
                    cbPokaz5.Items.AddRange(new object[] { "symbol kontrahenta", "nazwa kontrahenta" });
                    cbPokaz5.SelectedIndex = 0;
                    lblPokaz5.Text = "Kolejność:";
                    // Only the second variant gets the document-symbol and invoice-mask text
                    // fields. AllChars lets masks and symbols contain any character.
                    if(_iNrZest == zest.fk_NalZapl2Rok) {

                        // The three fields are moved into the area and get tab indexes 9 to 11,
                        // but no Visible assignment is made here.
                        panPodajWartosc1.Parent = panAktualne; tbPodajWartosc1.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.AllChars;
                        lblPodajWartosc1.Text = "Tylko symbol dowodu"; panPodajWartosc1.TabIndex = 9;
                        panPodajWartosc2.Parent = panAktualne; tbPodajWartosc2.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.AllChars;
                        lblPodajWartosc2.Text = "Bez symbolu dowodu"; panPodajWartosc2.TabIndex = 10;
                        panPodajWartosc3.Parent = panAktualne; tbPodajWartosc3.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.AllChars;
                        lblPodajWartosc3.Text = "Tylko faktura (maska)"; panPodajWartosc3.TabIndex = 11;
                    }
                    break;
                }
                #endregion
                // Payment reports by year: year, approved filter, document type, masks,
                // counterparty and sort. The second variant adds buckets and two text fields.
                case zest.fk_NalZapl1PRok:
                case zest.fk_NalZapl2PRok: {
                    #region fk_NalZaplPRok
                    panWyb1.Parent = panAktualne; panWyb1.Visible = true; panWyb1.TabIndex = 2;
                    // All fiscal years, newest first, as in fk_NalZapl1Rok.
                    dtWyb1 = CommonInfo.OpenSQLDataTable("select * from  tblOkresySpraw ORDER BY DataOd DESC");
                    cbWyb1.DisplayMember = "Symbol";
                    cbWyb1.ValueMember = "Symbol";
                    cbWyb1.DataSource = dtWyb1;
                    lblWyb1.Text = "Rok obrotowy:";
                    cbWyb1.Size = new Size(300, 24);
                    cbWyb1.SelectedValue = RokObr;

                    panPokaz1.Parent = panAktualne; panPokaz1.Visible = true; panPokaz1.TabIndex = 3;
                    cbPokaz1.Items.AddRange(new object[] { "należności", "zobowiązania" });
                    cbPokaz1.SelectedIndex = 0;
                    lblPokaz1.Text = "Co drukować:";

                    panPokaz3.Parent = panAktualne; panPokaz3.Visible = true; panPokaz3.TabIndex = 4;
                    cbPokaz3.Items.AddRange(new object[] { "wszystkie", "tylko z paczek zatwierdzonych" });
                    cbPokaz3.SelectedIndex = 0;
                    lblPokaz3.Text = "Uwzględnić dokumenty:";

                    panWyb2.Parent = panAktualne; panWyb2.Visible = true; panWyb2.TabIndex = 5;
                    // Document types from fksTypyDow. Napis is shown and Typ is the value.
                    dtWyb2 = CommonInfo.OpenSQLDataTable("select Napis=Typ+' - '+Nazwa,* from  fksTypyDow ORDER BY Typ");
                    cbWyb2.DisplayMember = "Napis";
                    cbWyb2.ValueMember = "Typ";
                    cbWyb2.DataSource = dtWyb2;
                    lblWyb2.Text = "Typ dowodu (kolumna):";
                    cbWyb2.Size = new Size(300, 24);
                    // Cleared after the size change, so no document type is preselected.
                    cbWyb2.SelectedItem = null;
                    // Bucket limits appear only in the second variant.
                    if(_iNrZest == zest.fk_NalZapl2PRok) {
                        lblT2.Text = "Zakres przedziałów:";
                        panT2.Parent = panAktualne; panT2.Visible = true; panT2.TabIndex = 5;
                        tbT2.Location = new Point(150, 2); tbT2.Size = new Size(300, 23);
                        chT2.Visible = false;
                        // Applies only to the second variant. The default "5, 30,60,120" is passed
                        // on as typed, space included.
                        string value48 = frmSettings.GetSettingValue(this, "fk_NalZZaplPRok_T2", "");
                        if(value48.Length > 0)
                            tbT2.Text = value48;
                        else
                            tbT2.Text = "5, 30,60,120";
                    }
                    // Masks, counterparty and sort follow at 6 to 9.
                    panMaski.Parent = panAktualne; panMaski.Visible = true; panMaski.TabIndex = 6;
                    panMaskiBez.Parent = panAktualne; panMaskiBez.Visible = true; panMaskiBez.TabIndex = 7;
                    panKontrW.Parent = panAktualne; panKontrW.Visible = true; panKontrW.TabIndex = 8;
                    panPokaz5.Parent = panAktualne; panPokaz5.Visible = true; panPokaz5.TabIndex = 9;
                    cbPokaz5.Items.AddRange(new object[] { "symbol kontrahenta", "nazwa kontrahenta" });
                    cbPokaz5.SelectedIndex = 0;
                    lblPokaz5.Text = "Kolejność:";
                    // Only the exclude-symbol and invoice-mask fields are added. The only-symbol
                    // field that fk_NalZapl2Rok shows is not added here.
                    if(_iNrZest == zest.fk_NalZapl2PRok) {
                        panPodajWartosc2.Parent = panAktualne; tbPodajWartosc2.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.AllChars;
                        lblPodajWartosc2.Text = "Bez symbolu dowodu"; panPodajWartosc2.TabIndex = 10;
                        panPodajWartosc3.Parent = panAktualne; tbPodajWartosc3.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.AllChars;
                        lblPodajWartosc3.Text = "Tylko faktura (maska)"; panPodajWartosc3.TabIndex = 11;
                    }
                    break;
                }
                #endregion
                // Yearly invoice reports: year, receivables or payables, approved filter, masks,
                // counterparty and sort.
                case zest.fk_NalFaktRok:
                case zest.fk_NalFakt1RokNas: {
                    #region fk_NalFaktRok
                    panWyb1.Parent = panAktualne; panWyb1.Visible = true; panWyb1.TabIndex = 2;
                    // Year list bound as in the payment reports, with the current RokObr selected.
                    dtWyb1 = CommonInfo.OpenSQLDataTable("select * from  tblOkresySpraw ORDER BY DataOd DESC");
                    cbWyb1.DisplayMember = "Symbol";
                    cbWyb1.ValueMember = "Symbol";
                    cbWyb1.DataSource = dtWyb1;
                    lblWyb1.Text = "Rok obrotowy:";
                    cbWyb1.Size = new Size(300, 24);
                    cbWyb1.SelectedValue = RokObr;

                    panPokaz1.Parent = panAktualne; panPokaz1.Visible = true; panPokaz1.TabIndex = 3;
                    cbPokaz1.Items.AddRange(new object[] { "należności", "zobowiązania" });
                    cbPokaz1.SelectedIndex = 0;
                    lblPokaz1.Text = "Co drukować:";

                    panPokaz3.Parent = panAktualne; panPokaz3.Visible = true; panPokaz3.TabIndex = 4;
                    cbPokaz3.Items.AddRange(new object[] { "wszystkie", "tylko z paczek zatwierdzonych" });
                    cbPokaz3.SelectedIndex = 0;
                    lblPokaz3.Text = "Uwzględnić dokumenty:";

                    // The mask panels take 6 and 13, and TabIndex 5 is not used.
                    panMaski.Parent = panAktualne; panMaski.Visible = true; panMaski.TabIndex = 6;
                    panMaskiBez.Parent = panAktualne; panMaskiBez.Visible = true; panMaskiBez.TabIndex = 13;
                    panKontrW.Parent = panAktualne; panKontrW.Visible = true; panKontrW.TabIndex = 7;
                    panPokaz5.Parent = panAktualne; panPokaz5.Visible = true; panPokaz5.TabIndex = 8;
                    cbPokaz5.Items.AddRange(new object[] { "symbol kontrahenta", "nazwa kontrahenta" });
                    cbPokaz5.SelectedIndex = 0;
                    lblPokaz5.Text = "Kolejność:";
                    break;
                }
                #endregion
                // Settlement positions on a claim-state date bounded by the year, with account
                // mask, two combos, counterparty and employee.
                case zest.fk_PozRoz: {
                    #region fk_PozRoz
                    panData.Parent = panAktualne; panData.Visible = true; panData.TabIndex = 2;
                    lblDataOd.Text = "Stan wierzytelności";
                    dtpDataOd.Value = DateTime.Now;
                    // Same year lookup on tblOkresySpraw by RokObr.
                    DataTable dtW49 = new DataTable(); String strW49 = String.Format("select DataOd,DataDo from tblOkresySpraw WHERE Symbol='{0}'", RokObr);
                    dtW49 = CommonInfo.OpenSQLDataTable(strW49);
                    if(dtW49.Rows.Count > 0) {
                        dtpDataOd.MinDate = (DateTime)dtW49.Rows[0]["DataOd"];
                        dtpDataOd.MaxDate = (DateTime)dtW49.Rows[0]["DataDo"];
                        // The claim-state date defaults to the fiscal year's last day, or to today
                        // when today falls strictly inside the year. Range limits are set first so
                        // that either value is accepted.
                        dtpDataOd.Value = (DateTime)dtW49.Rows[0]["DataDo"];
                        // Example: with a year from 2023-01-01 to 2023-12-31 and today 2023-06-15,
                        // today is inside the year, so the date becomes today. Today 2024-02-01 or
                        // 2022-12-01 leaves it at 2023-12-31.
                        if((DateTime.Now) > (DateTime)(dtW49.Rows[0]["DataOd"]) && (DateTime.Now) < (DateTime)(dtW49.Rows[0]["DataDo"]))
                            dtpDataOd.Value = DateTime.Now;
                    } else {
                        // Without a year row, the date is today and no limits apply.
                        dtpDataOd.Value = DateTime.Now;
                    }
                    btnKontoOd.Text = "Maska kont";
                    panKontoOd.Parent = panAktualne; panKontoOd.Visible = true; panKontoOd.TabIndex = 3;
                    // CurrTextValue1 carries an account mask from the caller, and an empty string
                    // leaves the field as it is.
                    if(CurrTextValue1 != String.Empty) {
                        tbKontoOd.Text = CurrTextValue1;
                    }
                    panPokaz1.Parent = panAktualne; panPokaz1.Visible = true; panPokaz1.TabIndex = 4;
                    // Four choices about archive and uncovered items.
                    cbPokaz1.Items.AddRange(new object[] { "wszystko", "bez archiwum", "tylko archiwum", "tylko pozycje niepokryte" });
                    cbPokaz1.SelectedIndex = 0;
                    lblPokaz1.Text = "Co drukować:";
                    panPokaz2.Parent = panAktualne; panPokaz2.Visible = true; panPokaz2.TabIndex = 5;
                    // Detailed, general, summary only, or general by counterparty.
                    cbPokaz2.Items.AddRange(new object[] { "szczegółowo", "ogólnie", "tylko podsumowanie", "ogólnie kontrahentami" });
                    cbPokaz2.SelectedIndex = 0;
                    lblPokaz2.Text = "Jak drukować:";
                    // The approved filter takes TabIndex 9, after panKontr at 6 and panPrac at 7.
                    // Index 8 is not used.
                    panPokaz3.Parent = panAktualne; panPokaz3.Visible = true; panPokaz3.TabIndex = 9;
                    cbPokaz3.Items.AddRange(new object[] { "wszystkie", "tylko z paczek zatwierdzonych" });
                    cbPokaz3.SelectedIndex = 0;
                    lblPokaz3.Text = "Uwzględnić dokumenty:";
                    panKontr.Parent = panAktualne; panKontr.Visible = true; panKontr.TabIndex = 6;
                    // tbKontr receives the counterparty passed in.
                    if(CurrID > -1) tbKontr.Text = CurrID.ToString();
                    panPrac.Parent = panAktualne; panPrac.Visible = true; panPrac.TabIndex = 7;
                    break;
                }
                #endregion
                // Cost report by algorithm over a period range.
                case zest.fk_KosztyR: {
                    #region fk_KosztyR
                    // panAlg lists the cost algorithms first.
                    panAlg.Parent = panAktualne; panAlg.Visible = true; panAlg.TabIndex = 2;
                    // Cost algorithms are taken for the current unit JK, leaving out Nr -1. UID is
                    // the value passed on.
                    string strSel4 = String.Format(@"SELECT Napis=Convert(nvarchar(10),Nr)+' - '+IsNull(Nazwa,''), * 
                    FROM  fktKosztyWykaz WHERE(JK ={0}) AND (Nr <> -1) ORDER BY Nr", JK);
                    dtAlg = CommonInfo.OpenSQLDataTable(strSel4);
                    cbAlg.DisplayMember = "Napis";
                    cbAlg.ValueMember = "UID";
                    // SelectedItem is not cleared after binding, unlike the other lookups.
                    cbAlg.DataSource = dtAlg;

                    // From period on one row, which gets kind 1 after the switch.
                    panOkres.Parent = panAktualne; panOkres.Visible = true; panOkres.Size = new Size(700, 28); panOkres.TabIndex = 3;
                    lblOkres.Text = "Okres sprawozd. od:";
                    // panOkres1 keeps its current size, and after the switch it also gets kind 1.
                    panOkres1.Parent = panAktualne; panOkres1.Visible = true; panOkres1.TabIndex = 4;
                    panPokaz1.Parent = panAktualne; panPokaz1.Visible = true; panPokaz1.TabIndex = 5;
                    cbPokaz1.Items.AddRange(new object[] { "wszystkie", "tylko z paczek zatwierdzonych" });
                    cbPokaz1.SelectedIndex = 0;
                    lblPokaz1.Text = "Uwzględnić dokumenty:";
                    break;
                }
                #endregion
                // Cost report with a period, the approved filter and an account mask.
                case zest.fk_KosztyK: {
                    #region fk_KosztyK
                    panOkres.Parent = panAktualne; panOkres.Visible = true; panOkres.Size = new Size(700, 28); panOkres.TabIndex = 2;
                    panPokaz1.Parent = panAktualne; panPokaz1.Visible = true; panPokaz1.TabIndex = 3;
                    cbPokaz1.Items.AddRange(new object[] { "wszystkie", "tylko z paczek zatwierdzonych" });
                    cbPokaz1.SelectedIndex = 0;
                    lblPokaz1.Text = "Uwzględnić dokumenty:";
                    btnKontoOd.Text = "Maska kont";
                    panKontoOd.Parent = panAktualne; panKontoOd.Visible = true; panKontoOd.TabIndex = 4;
                    break;
                }
                #endregion
                // Cost report with only a period and the approved filter.
                case zest.fk_Koszty45: {
                    #region fk_Koszty45
                    panOkres.Parent = panAktualne; panOkres.Visible = true; panOkres.Size = new Size(700, 28); panOkres.TabIndex = 2;
                    panPokaz1.Parent = panAktualne; panPokaz1.Visible = true; panPokaz1.TabIndex = 3;
                    cbPokaz1.Items.AddRange(new object[] { "wszystkie", "tylko z paczek zatwierdzonych" });
                    cbPokaz1.SelectedIndex = 0;
                    lblPokaz1.Text = "Uwzględnić dokumenty:";
                    break;
                }
                #endregion
                // Only a period is offered. fk_Niezg45 matches no test in the kind mapping after
                // the switch, so it gets kind 0.
                case zest.fk_Niezg45: {
                    #region fk_Niezg45
                    panOkres.Parent = panAktualne; panOkres.Visible = true; panOkres.Size = new Size(700, 28); panOkres.TabIndex = 2;
                    break;
                }
                #endregion
                // Journal with a period, a sort order and the journal kind.
                case zest.fk_Dziennik: {
                    #region fk_Dziennik
                    panOkres.Parent = panAktualne; panOkres.Visible = true; panOkres.Size = new Size(700, 28); panOkres.TabIndex = 1;
                    panPokaz1.Parent = panAktualne; panPokaz1.Visible = true; panPokaz1.TabIndex = 2;
                    // Three sort orders, starting on journal position.
                    cbPokaz1.Items.AddRange(new object[] { "pozycja dziennika", "data zatwierdzenia paczki", "data ksiegowania" });
                    cbPokaz1.SelectedIndex = 0;
                    lblPokaz1.Text = "Kolejność:";
                    panPokaz2.Parent = panAktualne; panPokaz2.Visible = true; panPokaz2.TabIndex = 3;
                    // Main ledger or off-balance journal, with main ledger as the default.
                    cbPokaz2.Items.AddRange(new object[] { "Księga główna", "Księga pozabilansowa" });
                    cbPokaz2.SelectedIndex = 0;
                    lblPokaz2.Text = "Rodzaj dziennika";
                    break;
                }
                #endregion
                // Opening-balance report without a period: approved filter, account scope and
                // reporting scope.
                case zest.fk_BO: {
                    #region fk_BO
                    panPokaz1.Parent = panAktualne; panPokaz1.Visible = true; panPokaz1.TabIndex = 2;
                    cbPokaz1.Items.AddRange(new object[] { "wszystkie", "tylko z paczek zatwierdzonych" });
                    cbPokaz1.SelectedIndex = 0;
                    lblPokaz1.Text = "Uwzględnić dokumenty:";
                    panPokaz2.Parent = panAktualne; panPokaz2.Visible = true; panPokaz2.TabIndex = 3;
                    cbPokaz2.Items.AddRange(new object[] { "wszystkie", "tylko konta synteryczne" });
                    cbPokaz2.SelectedIndex = 0;
                    lblPokaz2.Text = "Konta:";
                    panPokaz3.Parent = panAktualne; panPokaz3.Visible = true; panPokaz3.TabIndex = 4;
                    cbPokaz3.Items.AddRange(new object[] { "bilansowa", "pozabilansowa", "bilansowa i pozabilansowa" });
                    cbPokaz3.SelectedIndex = 0;
                    lblPokaz3.Text = "Sprawozdawczość:";
                    break;
                }
                #endregion
                // Off-balance cost report with period, approved filter, counterparty and print
                // mode.
                case zest.fk_KosztyPozabK: {
                    #region fk_KosztyPozabK
                    panOkres.Parent = panAktualne; panOkres.Visible = true; panOkres.Size = new Size(700, 28); panOkres.TabIndex = 2;
                    // Preselects the caller's period. The list is bound only after the switch, so
                    // this selection may be replaced there when OkrSpr is set again.
                    if(OkrSpr != "")
                        cbOkres.SelectedValue = OkrSpr;
                    panPokaz1.Parent = panAktualne; panPokaz1.Visible = true; panPokaz1.TabIndex = 3;
                    cbPokaz1.Items.AddRange(new object[] { "wszystkie", "tylko z paczek zatwierdzonych" });
                    cbPokaz1.SelectedIndex = 0;
                    lblPokaz1.Text = "Uwzględnić dokumenty:";
                    // A true CurrBoolValue switches the default to approved packages only.
                    if(CurrBoolValue) cbPokaz1.SelectedIndex = 1;
                    panKontrW.Parent = panAktualne; panKontrW.Visible = true; panKontrW.TabIndex = 4;
                    if(CurrID > -1) tbKontrW.Text = CurrID.ToString();
                    panPokaz2.Parent = panAktualne; panPokaz2.Visible = true; panPokaz2.TabIndex = 5;
                    // Detailed, general or summary only, with detailed as the default.
                    cbPokaz2.Items.AddRange(new object[] { "szczegółowo", "ogólnie", "tylko podsumowanie" });
                    cbPokaz2.SelectedIndex = 0;
                    lblPokaz2.Text = "Jak drukować:";
                    break;
                }
                #endregion
                // Off-balance costs with period, two date panels, cost, three counterparty panels,
                // representative and region.
                case zest.fk_KosztyPozabD: {
                    #region fk_KosztyPozabD
                    panOkres.Parent = panAktualne; panOkres.Visible = true; panOkres.Size = new Size(700, 28); panOkres.TabIndex = 2;
                    if(OkrSpr != "")
                        cbOkres.SelectedValue = OkrSpr;
                    // panData1 and its to picker are shown for the booking-date range.
                    panData1.Parent = panAktualne; panData1.Visible = true;
                    lblDataDo1.Visible = true; dtpDataDo1.Visible = true;
                    // The booking dates are first filled and bounded by the fiscal year and then
                    // cleared, so the range limits stay while the fields start empty.
                    dtpDataOd1.Value = null; dtpDataDo1.Value = null;
                    lblDataOd1.Text = "Data księgowania od:"; panData1.TabIndex = 3;
                    // The fiscal year is read from tblOkresySpraw by RokObr.
                    string strKD = String.Format(@"SELECT DataOd,DataDo  FROM  tblOkresySpraw  WHERE  Symbol='{0}'", RokObr);
                    DataTable dtKD = new DataTable();
                    dtKD = CommonInfo.OpenSQLDataTable(strKD);
                    // Each picker gets a Value inside the year before its limits are set, and both
                    // are then cleared. With no year row, no limits are set and both stay empty.
                    if(dtKD.Rows.Count > 0) {
                        dtpDataOd1.Value = (DateTime)dtKD.Rows[0]["DataOd"];
                        dtpDataDo1.Value = (DateTime)dtKD.Rows[0]["DataDo"];
                        dtpDataOd1.MinDate = (DateTime)dtKD.Rows[0]["DataOd"];
                        dtpDataDo1.MinDate = (DateTime)dtKD.Rows[0]["DataOd"];
                        dtpDataOd1.MaxDate = (DateTime)dtKD.Rows[0]["DataDo"];
                        dtpDataDo1.MaxDate = (DateTime)dtKD.Rows[0]["DataDo"];
                        dtpDataOd1.Value = null;
                        dtpDataDo1.Value = null;
                    }
                    // Dates passed in by the caller override the empty start. DateTime.MinValue
                    // means none was passed.
                    if(this.Data1 > DateTime.MinValue) dtpDataOd1.Value = this.Data1;
                    // Data1 and Data2 are checked separately, so only one end may be preset.
                    if(this.Data2 > DateTime.MinValue) dtpDataDo1.Value = this.Data2;
                    // panData2 is shown with both pickers empty and without range limits.
                    panData2.Parent = panAktualne; panData2.Visible = true; lblDataDo2.Visible = true; dtpDataDo2.Visible = true;
                    dtpDataOd2.Value = null; dtpDataDo2.Value = null; panData2.TabIndex = 4;
                    panPokaz1.Parent = panAktualne; panPokaz1.Visible = true; panPokaz1.TabIndex = 5;
                    cbPokaz1.Items.AddRange(new object[] { "wszystkie", "tylko z paczek zatwierdzonych" });
                    cbPokaz1.SelectedIndex = 0;
                    lblPokaz1.Text = "Uwzględnić dokumenty:";
                    if(CurrBoolValue) cbPokaz1.SelectedIndex = 1;
                    panWyb1.Parent = panAktualne; panWyb1.Visible = true; panWyb1.TabIndex = 6;
                    // Costs from fksRozksiegowanie, sorted by name. Napis is shown and Koszt is
                    // the value.
                    dtWyb1 = CommonInfo.OpenSQLDataTable("select Nazwa,Koszt,Napis=Koszt+' - '+Nazwa from fksRozksiegowanie order by Nazwa");
                    cbWyb1.DisplayMember = "Napis";
                    cbWyb1.ValueMember = "Koszt";
                    cbWyb1.DataSource = dtWyb1;
                    cbWyb1.SelectedItem = null;
                    lblWyb1.Text = "Koszt:";
                    panKontrW.Parent = panAktualne; panKontrW.Visible = true; panKontrW.TabIndex = 7;
                    // The counterparty from CurrID goes into tbKontrW.
                    if(CurrID > -1) tbKontrW.Text = CurrID.ToString();
                    // The second counterparty panel, panKontrW1, at 8.
                    panKontrW1.Parent = panAktualne; panKontrW1.Visible = true; panKontrW1.TabIndex = 8;
                    panWyb2.Parent = panAktualne; panWyb2.Visible = true; panWyb2.TabIndex = 9;
                    // Representatives are in panWyb2 here, while the settlement reports use
                    // panWyb4.
                    dtWyb2 = CommonInfo.OpenSQLDataTable("select Osoba=Imie+' '+Nazwisko, IDAkwizytora from tslAkwizytorzy order by Nazwisko, Imie");
                    cbWyb2.DisplayMember = "Osoba";
                    cbWyb2.ValueMember = "IDAkwizytora";
                    cbWyb2.DataSource = dtWyb2;
                    cbWyb2.SelectedItem = null;
                    lblWyb2.Text = "Przedstawiciel:";
                    panWyb3.Parent = panAktualne; panWyb3.Visible = true; panWyb3.TabIndex = 10;
                    // Regions are in panWyb3 here.
                    dtWyb3 = CommonInfo.OpenSQLDataTable("select Nazwa from tslRegiony order by Nazwa");
                    cbWyb3.DisplayMember = "Nazwa";
                    cbWyb3.ValueMember = "Nazwa";
                    cbWyb3.DataSource = dtWyb3;
                    cbWyb3.SelectedItem = null;
                    lblWyb3.Text = "Region:";
                    // The third counterparty panel, panKontrW2, closes the tab order at 11.
                    panKontrW2.Parent = panAktualne; panKontrW2.Visible = true; panKontrW2.TabIndex = 11;
                    break;
                }
                #endregion
                // Building cost reports, detailed or summed: period, booking dates, approved
                // filter, account mask, cost and building panels, and a sort or sum choice.
                case zest.fk_KosztyBud_Szcz:
                case zest.fk_KosztyBud_Sum: {
                    #region fk_KosztyBud_Szcz_fk_KosztyBud_Sum
                    panOkres.Parent = panAktualne; panOkres.Visible = true; panOkres.Size = new Size(700, 28); panOkres.TabIndex = 2;
                    // Same early preselection of OkrSpr as in the off-balance cost reports.
                    if(OkrSpr != "")
                        cbOkres.SelectedValue = OkrSpr;
                    panData1.Parent = panAktualne; panData1.Visible = true;
                    lblDataDo1.Visible = true; dtpDataDo1.Visible = true;
                    dtpDataOd1.Value = null; dtpDataDo1.Value = null;
                    lblDataOd1.Text = "Data księgowania od:"; panData1.TabIndex = 3;
                    // Same fill, limit and clear sequence for the booking-date pickers as in
                    // fk_KosztyPozabD.
                    string strKD = String.Format(@"SELECT DataOd,DataDo  FROM  tblOkresySpraw  WHERE  Symbol='{0}'", RokObr);
                    DataTable dtKD = new DataTable();
                    dtKD = CommonInfo.OpenSQLDataTable(strKD);
                    if(dtKD.Rows.Count > 0) {
                        dtpDataOd1.Value = (DateTime)dtKD.Rows[0]["DataOd"];
                        dtpDataDo1.Value = (DateTime)dtKD.Rows[0]["DataDo"];
                        dtpDataOd1.MinDate = (DateTime)dtKD.Rows[0]["DataOd"];
                        dtpDataDo1.MinDate = (DateTime)dtKD.Rows[0]["DataOd"];
                        dtpDataOd1.MaxDate = (DateTime)dtKD.Rows[0]["DataDo"];
                        dtpDataDo1.MaxDate = (DateTime)dtKD.Rows[0]["DataDo"];
                        dtpDataOd1.Value = null;
                        dtpDataDo1.Value = null;
                    }
                    // Dates from the caller override the empty start.
                    if(this.Data1 > DateTime.MinValue) dtpDataOd1.Value = this.Data1;
                    if(this.Data2 > DateTime.MinValue) dtpDataDo1.Value = this.Data2;
                    panPokaz1.Parent = panAktualne; panPokaz1.Visible = true; panPokaz1.TabIndex = 4;
                    cbPokaz1.Items.AddRange(new object[] { "wszystkie", "tylko z paczek zatwierdzonych" });
                    cbPokaz1.SelectedIndex = 0;
                    lblPokaz1.Text = "Uwzględnić dokumenty:";
                    if(CurrBoolValue) cbPokaz1.SelectedIndex = 1;
                    btnKontoOd.Text = "Maska kont";
                    panKontoOd.Parent = panAktualne; panKontoOd.Visible = true; panKontoOd.TabIndex = 5;
                    // panKosztBud and panBud add the cost and building filters at 6 and 7.
                    panKosztBud.Parent = panAktualne; panKosztBud.Visible = true; panKosztBud.TabIndex = 6;
                    panBud.Parent = panAktualne; panBud.Visible = true; panBud.TabIndex = 7;
                    panPokaz2.Parent = panAktualne; panPokaz2.Visible = true; panPokaz2.TabIndex = 8;
                    // The detailed variant offers four sort orders, and the summary variant offers
                    // two ways to sum.
                    if(_iNrZest == zest.fk_KosztyBud_Szcz) {
                        cbPokaz2.Items.AddRange(new object[] { "budynek, koszt", "koszt, budynek", "budynek, konto, koszt", "konto, budynek, koszt" });
                        cbPokaz2.SelectedIndex = 0;
                        lblPokaz2.Text = "Kolejność:";
                    } else {
                        cbPokaz2.Items.AddRange(new object[] { "budynek", "koszt" });
                        cbPokaz2.SelectedIndex = 0;
                        lblPokaz2.Text = "Sumować:";
                    }
                    break;
                }
                #endregion
                // Only the period is shown. OkrSpr is preselected before binding and again after
                // it.
                case zest.fk_KosztyBud_Kontr: {
                    #region fk_KosztyBud_Kontr
                    panOkres.Parent = panAktualne; panOkres.Visible = true; panOkres.Size = new Size(700, 28); panOkres.TabIndex = 2;
                    if(OkrSpr != "")
                        cbOkres.SelectedValue = OkrSpr;
                    break;
                }
                #endregion
                // Only one checkbox, for printing floor areas.
                case zest.fk_KosztyB_G: {
                    #region fk_KosztyB_G
                    panPuste.Parent = panAktualne; panPuste.Visible = true;
                    lblPuste.Text = "Drukować powierzchnie";
                    // Checked is set to true each time this case runs, and no saved state is read.
                    chPuste.Checked = true;
                    panPuste.TabIndex = 2;
                    break;
                }
                #endregion
                // Building-group report with a group list, the floor-area checkbox and a
                // summary-only checkbox.
                case zest.fk_KosztyB_BG: {
                    #region fk_KosztyB_BG
                    panWyb1.Parent = panAktualne; panWyb1.Visible = true; panWyb1.TabIndex = 2;
                    // Groups from fksRozksiegowanieB_G. Napis is shown and Grupa is the value.
                    dtWyb1 = CommonInfo.OpenSQLDataTable("select Napis=Grupa+' - '+Nazwa, * from fksRozksiegowanieB_G  order by Grupa");
                    cbWyb1.DisplayMember = "Napis";
                    cbWyb1.ValueMember = "Grupa";
                    cbWyb1.DataSource = dtWyb1;
                    cbWyb1.SelectedItem = null;
                    lblWyb1.Text = "Grupa budynków:";
                    panPuste.Parent = panAktualne; panPuste.Visible = true;
                    lblPuste.Text = "Drukować powierzchnie";
                    chPuste.Checked = true;
                    panPuste.TabIndex = 3;
                    panTak1.Parent = panAktualne; panTak1.Visible = true;
                    lblTak1.Text = "Tylko podsumowanie";
                    chTak1.Checked = false;
                    // chTak1 copies chPuste's location so the two checkboxes line up.
                    chTak1.Location = chPuste.Location;
                    panTak1.TabIndex = 4;
                    break;
                }
                #endregion
                // Intrastat: direction, month and year, declaration version and threshold flag.
                case zest.fk_Intrastat: {
                    #region fk_Intrastat
                    panPokaz1.Parent = panAktualne; panPokaz1.Visible = true; panPokaz1.TabIndex = 2;
                    // Two directions, with index 0, WYWÓZ, as the default.
                    cbPokaz1.Items.AddRange(new object[] { "WYWÓZ", "PRZYWÓZ" });
                    cbPokaz1.SelectedIndex = 0;
                    lblPokaz1.Text = "";
                    // currID 1 opens on imports (PRZYWÓZ). Any other value opens on exports.
                    if(currID == 1) cbPokaz1.SelectedIndex = 1;
                    panMR.Parent = panAktualne; panMR.Visible = true; panMR.TabIndex = 3;
                    // The declaration month and year are taken from the start date of the
                    // reporting period OkrSpr. If the period is unknown, both fields stay as they
                    // were.
                    dtTmp = CommonInfo.OpenSQLDataTable(String.Format("SELECT MM=Month(DataOd),RR=Year(DataOd) FROM fksOkresySpraw WHERE Symbol='{0}'", OkrSpr));
                    if(dtTmp.Rows.Count > 0) {
                        // Example: a period starting 2024-03-01 gives MM "3" and RR "2024",
                        // because Convert.ToString adds no leading zero.
                        tbMM.Text = Convert.ToString(dtTmp.Rows[0]["MM"]);
                        tbRR.Text = Convert.ToString(dtTmp.Rows[0]["RR"]);
                    }
                    panPoziom.Parent = panAktualne; panPoziom.Visible = true; panPoziom.TabIndex = 4;
                    lblPoziom.Text = "Numer wersji deklaracji";
                    // The version number starts at "1" each time this case runs.
                    tbPoziom.Text = "1";
                    panPuste.Parent = panAktualne; panPuste.Visible = true; panPuste.TabIndex = 5;
                    lblPuste.Text = "Przekroczony próg specyficzny";
                    // The "specific threshold exceeded" flag is restored from fk_Intrastat_P,
                    // where "1" means ticked.
                    chPuste.Checked = frmSettings.GetSettingValue(this, "fk_Intrastat_P", "0") == "1";
                    break;
                }
                #endregion
                // JN turnover: period, JN type, account mask and approved filter.
                case zest.fk_ObrotyJN: {
                    #region fk_ObrotyJN
                    panOkres.Parent = panAktualne; panOkres.Visible = true; panOkres.Size = new Size(700, 28); panOkres.TabIndex = 2;
                    panWyb1.Parent = panAktualne; panWyb1.Visible = true; panWyb1.TabIndex = 3;
                    // JN types. Napis is shown and TypJN is the value.
                    dtWyb1 = CommonInfo.OpenSQLDataTable("SELECT TypJN,Napis=TypJN+' - '+Nazwa FROM fksJNTyp ORDER BY TypJN");
                    cbWyb1.DisplayMember = "Napis";
                    cbWyb1.ValueMember = "TypJN";
                    cbWyb1.DataSource = dtWyb1;
                    cbWyb1.SelectedItem = null;
                    lblWyb1.Text = "Typ JN:";
                    btnKontoOd.Text = "Maska kont";
                    panKontoOd.Parent = panAktualne; panKontoOd.Visible = true; panKontoOd.TabIndex = 4;
                    panPokaz1.Parent = panAktualne; panPokaz1.Visible = true; panPokaz1.TabIndex = 5;
                    cbPokaz1.Items.AddRange(new object[] { "wszystkie", "tylko z paczek zatwierdzonych" });
                    cbPokaz1.SelectedIndex = 0;
                    lblPokaz1.Text = "Uwzględnić dokumenty:";
                    break;
                }
                #endregion
                // JN documents, set up as fk_ObrotyJN plus panJN at TabIndex 4.
                case zest.fk_DokJN: {
                    #region fk_DokJN
                    panOkres.Parent = panAktualne; panOkres.Visible = true; panOkres.Size = new Size(700, 28); panOkres.TabIndex = 2;
                    panWyb1.Parent = panAktualne; panWyb1.Visible = true; panWyb1.TabIndex = 3;
                    dtWyb1 = CommonInfo.OpenSQLDataTable("SELECT TypJN,Napis=TypJN+' - '+Nazwa FROM fksJNTyp ORDER BY TypJN");
                    cbWyb1.DisplayMember = "Napis";
                    cbWyb1.ValueMember = "TypJN";
                    cbWyb1.DataSource = dtWyb1;
                    cbWyb1.SelectedItem = null;
                    lblWyb1.Text = "Typ JN:";
                    panJN.Parent = panAktualne; panJN.Visible = true; panJN.TabIndex = 4;
                    btnKontoOd.Text = "Maska kont";
                    panKontoOd.Parent = panAktualne; panKontoOd.Visible = true; panKontoOd.TabIndex = 5;
                    panPokaz1.Parent = panAktualne; panPokaz1.Visible = true; panPokaz1.TabIndex = 6;
                    cbPokaz1.Items.AddRange(new object[] { "wszystkie", "tylko z paczek zatwierdzonych" });
                    cbPokaz1.SelectedIndex = 0;
                    lblPokaz1.Text = "Uwzględnić dokumenty:";
                    break;
                }
                #endregion
                // Only the period is shown.
                case zest.fk_ControllingWO: {
                    #region fk_ControllingWO
                    panOkres.Parent = panAktualne; panOkres.Visible = true; panOkres.Size = new Size(700, 28); panOkres.TabIndex = 2;
                    break;
                }
                #endregion
                // Report whose lookups may come from a database named on the unit.
                case zest.fk_NieTransCz: {
                    #region fk_NieTransCz
                    panPokaz1.Parent = panAktualne; panPokaz1.Visible = true; panPokaz1.TabIndex = 2;
                    // Three inclusion choices, with the first as the default.
                    cbPokaz1.Items.AddRange(new object[] { "wszystkio", "tylko wymiary", "tylko wpłaty" });
                    cbPokaz1.SelectedIndex = 0;
                    lblPokaz1.Text = "Uwzględnić:";
                    // If the unit has a separate rent database set in fksjednKalk, the lookups
                    // below are prefixed with "name..". This reads the periods, areas and
                    // buildings from that database. Otherwise they are read from the current one.
                    conString = "";
                    DataTable dtX = new DataTable();
                    // JK is inserted into the query text as a number, without quotes.
                    String strK = String.Format("select BazaCzynsze from fksjednKalk WHERE JK={0}", JK);
                    dtX = CommonInfo.OpenSQLDataTable(strK);
                    if(dtX.Rows.Count > 0) {
                        // The column must be neither NULL nor an empty string. Example: a value Db
                        // sets BazaCz to Db and conString to Db.., so the next query reads
                        // Db..fksOkresySpraw. When the test fails, BazaCz is not assigned here.
                        if(dtX.Rows[0]["BazaCzynsze"] != DBNull.Value && ((String)dtX.Rows[0]["BazaCzynsze"]).Length > 0) {
                            BazaCz = (String)dtX.Rows[0]["BazaCzynsze"];
                            conString = BazaCz + "..";
                        }
                    }

                    panWyb1.Parent = panAktualne; panWyb1.Visible = true; panWyb1.TabIndex = 5;
                    // Periods come from fksOkresySpraw, not tblOkresySpraw, newest first. Symbol
                    // is both text and value, and none is preselected.
                    dtWyb1 = CommonInfo.OpenSQLDataTable(String.Format("SELECT * FROM {0}fksOkresySpraw order by DataOd DESC", conString));
                    cbWyb1.DisplayMember = "Symbol";
                    cbWyb1.ValueMember = "Symbol";
                    cbWyb1.DataSource = dtWyb1;
                    cbWyb1.SelectedItem = null;
                    lblWyb1.Text = "Okres sprawozdawczy:";

                    panWyb2.Parent = panAktualne; panWyb2.Visible = true; panWyb2.TabIndex = 5;
                    // Areas from cztRejony. NazwaR joins the number and the name, and UID is the
                    // value.
                    dtWyb2 = CommonInfo.OpenSQLDataTable(String.Format("SELECT UID, NazwaR=CAST(NrEwid AS Varchar(10))+' - '+IsNull(Nazwa,'')  from {0}cztRejony ORDER BY NrEwid", conString));
                    cbWyb2.DisplayMember = "NazwaR";
                    cbWyb2.ValueMember = "UID";
                    cbWyb2.DataSource = dtWyb2;
                    cbWyb2.SelectedItem = null;
                    lblWyb2.Text = "Tylko rejon:";

                    panWyb3.Parent = panAktualne; panWyb3.Visible = true; panWyb3.TabIndex = 5;
                    // Buildings from cztBudynki. NazwaB joins the number and the street, and UID
                    // is the value.
                    dtWyb3 = CommonInfo.OpenSQLDataTable(String.Format("SELECT UID, NazwaB=CAST(NrEwid AS Varchar(10))+' - '+IsNull(Ulica,'')  from {0}cztBudynki ORDER BY NrEwid", conString));
                    cbWyb3.DisplayMember = "NazwaB";
                    cbWyb3.ValueMember = "UID";
                    cbWyb3.DataSource = dtWyb3;
                    cbWyb3.SelectedItem = null;
                    lblWyb3.Text = "Tylko wspólnota:";
                    break;
                }
                #endregion
                // Balance check: period, the first liabilities line and the line after which
                // checks stop.
                case zest.Wsp_ZgodnoscBilansu: {
                    #region Wsp_ZgodnoscBilansu
                    panOkres.Parent = panAktualne; panOkres.Visible = true; panOkres.Size = new Size(700, 28); panOkres.TabIndex = 1;
                    // A period passed in CurrTextID replaces OkrSpr before the period list is
                    // loaded after the switch.
                    if(CurrTextID.Length > 0) OkrSpr = CurrTextID;
                    // panPoziom is relabelled and its box moved to x = 260.
                    panPoziom.Parent = panAktualne; panPoziom.Visible = true; panPoziom.TabIndex = 2; lblPoziom.Text = "Lp początku pasywów";
                    // Defaults for the first liabilities line (89) and the line after which checks
                    // stop (149). Values set on the unit in fksjednKalk replace them when they are
                    // not NULL.
                    tbPoziom.Text = "89";
                    tbPoziom.Location = new Point(260, 2);
                    // panKwota is relabelled for the line after which checks stop, also at x =
                    // 260.
                    panKwota.Parent = panAktualne; panKwota.Visible = true; panKwota.TabIndex = 2; lblKwota.Text = "Lp od którego nie sprawdzać (dodatkowe)";
                    tbKwota.Text = "149";
                    tbKwota.Location = new Point(260, 2);
                    DataTable dtKA = new DataTable();
                    // The unit's row in fksjednKalk is read by JK.
                    String strKA = String.Format("select * from fksjednKalk WHERE JK={0}", JK);
                    dtKA = CommonInfo.OpenSQLDataTable(strKA);
                    if(dtKA.Rows.Count > 0) {
                        // Each column replaces its default only when it is not NULL.
                        // Convert.ToString turns the stored value into text for the box.
                        if(dtKA.Rows[0]["BilansLpPasywa"] != DBNull.Value) tbPoziom.Text = Convert.ToString(dtKA.Rows[0]["BilansLpPasywa"]);
                        if(dtKA.Rows[0]["BilansLpBezKontr"] != DBNull.Value) tbKwota.Text = Convert.ToString(dtKA.Rows[0]["BilansLpBezKontr"]);

                    }
                    break;
                }
                #endregion
                // Budget plan: income or expenses, special-funds filter, task and an accounts
                // checkbox, with no period.
                case zest.fk_BudzetPlan: {
                    #region fk_BudzetPlan
                    panPokaz1.Parent = panAktualne; panPokaz1.Visible = true; panPokaz1.TabIndex = 2;
                    cbPokaz1.Items.AddRange(new object[] { "dochody", "wydatki", "całość" });
                    // Index 2, the whole budget, is the default.
                    cbPokaz1.SelectedIndex = 2;
                    lblPokaz1.Text = "Co uwzglednić:";
                    panPokaz2.Parent = panAktualne; panPokaz2.Visible = true; panPokaz2.TabIndex = 3;
                    cbPokaz2.Items.AddRange(new object[] { "bez środków specjalnych", "tylko środki specjalne", "wszystkie pozycje" });
                    // All positions, index 2, is the default.
                    cbPokaz2.SelectedIndex = 2;
                    lblPokaz2.Text = "Pozycje:";
                    // panZadanie adds the task filter.
                    panZadanie.Parent = panAktualne; panZadanie.Visible = true; panZadanie.TabIndex = 4;
                    // TabIndex 54 places the accounts checkbox after every other panel in this
                    // case.
                    panTak1.Parent = panAktualne; panTak1.Visible = true; panTak1.TabIndex = 54;
                    lblTak1.Text = "Pokazywać konta";

                    break;
                }
                #endregion
                // Four budget reports share period, approved filter, special-funds choice and
                // task.
                case zest.fk_BudzetKartaDoch:
                case zest.fk_BudzetKartaWyd:
                case zest.fk_BudzetWykDoch:
                case zest.fk_BudzetWykWyd: {
                    #region fk_BudzetPlan
                    // Period kind 3 is applied after the switch for all four.
                    panOkres.Parent = panAktualne; panOkres.Visible = true; panOkres.Size = new Size(700, 28); panOkres.TabIndex = 2;
                    panPokaz1.Parent = panAktualne; panPokaz1.Visible = true; panPokaz1.TabIndex = 3;
                    cbPokaz1.Items.AddRange(new object[] { "wszystkie", "tylko z paczek zatwierdzonych" });
                    cbPokaz1.SelectedIndex = 0;
                    lblPokaz1.Text = "Uwzględnić dokumenty:";
                    panPokaz2.Parent = panAktualne; panPokaz2.Visible = true; panPokaz2.TabIndex = 4;
                    cbPokaz2.Items.AddRange(new object[] { "bez środków specjalnych", "tylko środki specjalne", "wszystkie pozycje" });
                    cbPokaz2.SelectedIndex = 2;
                    lblPokaz2.Text = "Co pokazać:";
                    panZadanie.Parent = panAktualne; panZadanie.Visible = true; panZadanie.TabIndex = 5;
                    break;
                }
                #endregion 
                // Rb-27S and Rb-28S: period, special-funds choice, task and a description field.
                case zest.fk_Rb_27s:
                case zest.fk_Rb_28s: {
                    #region fk_Rb_27s
                    panOkres.Parent = panAktualne; panOkres.Visible = true; panOkres.Size = new Size(700, 28); panOkres.TabIndex = 2;
                    panPokaz2.Parent = panAktualne; panPokaz2.Visible = true; panPokaz2.TabIndex = 4;
                    cbPokaz2.Items.AddRange(new object[] { "bez środków specjalnych", "tylko środki specjalne", "wszystkie pozycje" });
                    cbPokaz2.SelectedIndex = 2;
                    lblPokaz2.Text = "Co pokazać:";
                    panZadanie.Parent = panAktualne; panZadanie.Visible = true; panZadanie.TabIndex = 4;
                    // panOpis adds the description field.
                    panOpis.Parent = panAktualne; panOpis.Visible = true; panOpis.TabIndex = 5;
                    // Only Rb-28S relabels the description, and Rb-27S keeps the current caption.
                    if(_iNrZest == zest.fk_Rb_28s)
                        lblOpis.Text = " Wyjaśnienie do Rb-28S";
                    break;
                }
                #endregion
                // Rb-27ZZ and Rb-50W: period, special-funds choice and task, without a
                // description.
                case zest.fk_Rb_27zz:
                case zest.fk_Rb_50w: {
                    #region fk_Rb_27zz
                    // Period kind 0 after the switch, the same as the other Rb reports.
                    panOkres.Parent = panAktualne; panOkres.Visible = true; panOkres.Size = new Size(700, 28); panOkres.TabIndex = 2;
                    panPokaz2.Parent = panAktualne; panPokaz2.Visible = true; panPokaz2.TabIndex = 4;
                    cbPokaz2.Items.AddRange(new object[] { "bez środków specjalnych", "tylko środki specjalne", "wszystkie pozycje" });
                    cbPokaz2.SelectedIndex = 2;
                    lblPokaz2.Text = "Co pokazać:";
                    panZadanie.Parent = panAktualne; panZadanie.Visible = true; panZadanie.TabIndex = 4;
                    break;
                }
                #endregion
                // Warehouse document print with three display combos.
                case zest.DokumentMag: {
                    #region DokumentMag
                    // This case does not move its panels into panAktualne. It only makes them
                    // visible.
                    panPokaz1.Visible = true;
                    lblPokaz1.Text = "Pokaż";
                    // Four identifiers that can be shown on the document.
                    cbPokaz1.Items.AddRange(new object[] { "indeks", "indeks klienta", "EAN", "PCN" });
                    try {
                        // The saved choice is restored. A bad or out-of-range value is ignored and
                        // the list keeps its first item.
                        cbPokaz1.SelectedIndex = int.Parse(frmSettings.GetSettingValue("DokMag_CoPokazac", "0"));
                    } catch { }
                    // Each choice the user commits is saved immediately under DokMag_CoPokazac, so
                    // it will be restored next time.
                    cbPokaz1.SelectionChangeCommitted += (_, _) => { frmSettings.SetSettingValue("DokMag_CoPokazac", cbPokaz1.SelectedIndex.ToString()); };
                    panPokaz2.Visible = true;
                    // Sort by line number, or by WK and index with grouping. Line number is the
                    // default.
                    lblPokaz2.Text = "Kolejność";
                    cbPokaz2.Items.AddRange(new object[] { "wg Lp", "wg WK,Indeks z grupowaniem" });
                    cbPokaz2.SelectedIndex = 0;
                    panPokaz3.Visible = true;
                    lblPokaz3.Text = "Wg ceny";
                    // Two price bases, with the first as the default.
                    cbPokaz3.Items.AddRange(new object[] { "ewidencyjnej", "z dokumentu" });
                    cbPokaz3.SelectedIndex = 0;
                    break;
                }
                #endregion
            }
            // The print date defaults to now on every setup, whatever the report. Saved settings
            // are not applied to it here.
            dtpDataWydruku.Value = DateTime.Now;
            // Design, PDF and preview each work on a single document. With more than one row in
            // listaPozycji, or more than one KSeF invoice in ObjectToPrint, only the remaining
            // print actions stay enabled. The "as" cast with "?." makes this false when
            // ObjectToPrint is not a list of invoices or is null.
            if(listaPozycji.Rows.Count > 1 || ((_iNrZest == zest.KSeF) && ((ObjectToPrint as List<KSEF20.Faktura_v3>)?.Count > 1))) {
                // The three buttons are only disabled here. Nothing in this method enables them
                // again.
                btnDesignReport.Enabled = false;
                btnSaveToPDF.Enabled = false;
                btnPreview.Enabled = false;
            }
            // This runs only when the case above moved panOkres into panAktualne. Parent is the
            // signal that the report uses a period selector, so the periods are loaded once here
            // rather than in every case.
            if(panOkres.Parent == panAktualne) {
                dtOkres = new DataTable();
                // The second argument to fkr_OkresyRokuB picks which kind of period list the
                // procedure returns for RokObr. Registers get 2; the main ledger, entries and cost
                // reports get 1; RMK, summaries, the journal, budget cards and the balance check
                // get 3. Rb reports and payment registers get 0. Any report not listed here keeps
                // 0 as well.
                Int16 okres = 0;
                // Example: fk_ZapisyOE gets 1, but fk_ZapisyKOE, which shares its setup, matches
                // no test and keeps 0. fk_KsiegaOE, fk_ObrotyJN, fk_DokJN, fk_KosztyPozabD and the
                // building cost reports also keep 0.
                if(_iNrZest == zest.fk_RejZS || _iNrZest == zest.fk_RejSS || _iNrZest == zest.fk_RejZZ || _iNrZest == zest.fk_RejSZ
                    || _iNrZest == zest.fk_RejSOSS || _iNrZest == zest.fk_RejZOSS) okres = 2;
                else if(_iNrZest == zest.fk_KsiegaG || _iNrZest == zest.fk_ZapisyOE || _iNrZest == zest.fk_ZapisyD || _iNrZest == zest.fk_ZapisyW ||
                       _iNrZest == zest.fk_KosztyR || _iNrZest == zest.fk_NalZobUO) okres = 1;
                else if(_iNrZest == zest.fk_RMKs || _iNrZest == zest.fk_RMKr || _iNrZest == zest.fk_RMKz || _iNrZest == zest.fk_Rej_WW ||
                    _iNrZest == zest.fk_RejKontr || _iNrZest == zest.fk_RejDKontr || _iNrZest == zest.fk_Dziennik) okres = 3;
                else if(_iNrZest == zest.fk_KosztyPozabK || _iNrZest == zest.fk_KosztyK || _iNrZest == zest.fk_Koszty45) okres = 3;
                else if(_iNrZest == zest.fk_BudzetKartaDoch || _iNrZest == zest.fk_BudzetKartaWyd || _iNrZest == zest.fk_BudzetWykDoch || _iNrZest == zest.fk_BudzetWykWyd) okres = 3;
                else if(_iNrZest == zest.fk_Rb_27s || _iNrZest == zest.fk_Rb_27zz || _iNrZest == zest.fk_Rb_28s || _iNrZest == zest.fk_Rb_50w ||
                    _iNrZest == zest.fk_RejWplaty || _iNrZest == zest.fk_RejMkWplaty) okres = 0;
                else if(_iNrZest == zest.Wsp_ZgodnoscBilansu) okres = 3;
                // RokObr is inserted into the EXEC text inside quotes. The period list is
                // therefore tied to the current fiscal year and not to the year picked in any
                // combo.
                dtOkres = CommonInfo.OpenSQLDataTable(String.Format("EXEC fkr_OkresyRokuB '{0}',{1}", RokObr, okres));
                // Symbol is the text, the value and the only dropdown column.
                cbOkres.DisplayMember = "Symbol";
                cbOkres.ValueMember = "Symbol";
                cbOkres.DisplayMemberColList = new String[] { "Symbol" };
                cbOkres.DataSource = dtOkres;
                // OkrSpr is trimmed at the end before matching. Its stored value may carry
                // trailing padding that the Symbol values from the procedure do not have. If no
                // period is preselected, the combo is cleared so the report runs for an empty
                // period and not silently for the first row.
                if(OkrSpr != String.Empty)
                    cbOkres.SelectedValue = OkrSpr.TrimEnd();
                else
                    cbOkres.SelectedItem = null;
            }
            // This is the second period selector, "to" period, used by reports that take a range
            // of periods. The kind defaults to 3, and fk_KosztyR uses 1 so that both ends list the
            // same kind of period as its panOkres.
            if(panOkres1.Parent == panAktualne) {
                Int16 okres = 3;
                if(_iNrZest == zest.fk_KosztyR) okres = 1;
                dtOkres1 = new DataTable();
                // Same procedure and RokObr as the first list, with its own period kind.
                dtOkres1 = CommonInfo.OpenSQLDataTable(String.Format("EXEC fkr_OkresyRokuB '{0}',{1}", RokObr, okres));
                cbOkres1.DisplayMember = "Symbol";
                cbOkres1.ValueMember = "Symbol";
                cbOkres1.DisplayMemberColList = new String[] { "Symbol" };
                // Preselects the same OkrSpr as the from list, so a range starts as a single
                // period.
                cbOkres1.DataSource = dtOkres1;
                if(OkrSpr != String.Empty)
                    cbOkres1.SelectedValue = OkrSpr.TrimEnd();
                else
                    cbOkres1.SelectedItem = null;
            }
            // No case shown moves panKraj into panAktualne, so this lookup only loads when some
            // other code has done so before this method runs.
            if(panKraj.Parent == panAktualne) {
                dtKraj = new DataTable();
                // Countries from tslKraje in IDKraju order, shown by Nazwa with IDKraju as the
                // value.
                dtKraj = CommonInfo.OpenSQLDataTable("select * from tslKraje ORDER By IDKraju");
                cbKraj.DisplayMember = "Nazwa";
                cbKraj.ValueMember = "IDKraju";
                cbKraj.DataSource = dtKraj;
                // Text is set to an empty string after binding. This leaves no country shown, even
                // though binding a data source would otherwise select the first row.
                cbKraj.Text = "";
            }
        }
    }
}
