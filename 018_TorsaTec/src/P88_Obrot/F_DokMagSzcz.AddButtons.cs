/*
 * Adds detail lines to the document edited by this form and links the document to a VAT register
 * entry. The add handlers other than btnAdd_DodajPozycje_Click return early when docIsLocked is
 * set or BlokadaFaktura() returns true. They then open a picker dialog and turn its result into
 * lines, either through DodajPozycjeSzczegolowDokumentu or through CloneDoc, CloneFromBuffer,
 * ImportDocFromXMLFile or the P88Obrot_HelpersClass version of the add call. Most handlers finish
 * with LoadDetailData(id, -1), often followed by ReloadListaDok(). Stock and price lookups go
 * through P88Obrot_HelpersClass, and per-document settings come from the first row of dtKodyDok.
 * DodajRejestrVAT writes the chosen register ID to both tblDokMag.ID_RejestrP and drv so the
 * database and the bound row stay in step.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using gnCommonControls;
using sellaVex;
using lanroVio;
using System.Data;
using TorsaTec;
using System.ComponentModel;

namespace ElteTec
{
    public partial class F_DokMagSzcz : Form
    {
        #region Private Methods

        /// <summary>
        /// Links the tblDokMag row whose ID equals id to a register entry. When drv has no
        /// ID_RejestrP, it first searches the register within the same _JK and rokObr. A single
        /// match is offered with a yes/no question and several matches through a search list. Only
        /// when nothing gets attached that way does it open F_RejestrVATkp_AddFull, prefilled for a
        /// new entry, or showing the existing one when an ID is already set.
        /// </summary>
        private void DodajRejestrVAT()
        {
            // -1 marks "no register entry attached"; later steps test this value and compare
            // GetIDRejestru against it after the editor closes.
            int idRej = drv["ID_RejestrP"] == DBNull.Value ? -1 : Convert.ToInt32(drv["ID_RejestrP"]);
            if (idRej == -1)
            {
                DataTable dtRejestr = new DataTable();
                // Underscores are stripped before the emptiness test, so a box holding only
                // underscores adds no condition. Otherwise an OR clause also matches register rows
                // with the same NrKSeF, whatever their document number or contractor. Quotes are
                // doubled so the text can sit inside a SQL literal.
                string edNrKSeF = (string.IsNullOrWhiteSpace(mtbNrKSeF.Text.Replace("_", "")))
                    ? string.Empty
                    : "OR rv.NrKSeF = '" + mtbNrKSeF.Text.Replace("'", "''") + "'";
                // The outer parentheses wrap both the document/contractor pair and the optional
                // NrKSeF clause, so the OR stays inside the JK and RokObr filters. Because
                // tblRejestrP is inner-joined to tblRejestrVAT, a header with several VAT rows
                // comes back once per row.
                CommonInfo.OpenSQLDataTable(
                    $@"select ID,  Dokument, DataDok, Nazwa, NrKSEF from tblRejestrP kp 
INNER JOIN tblRejestrVAT rv on rv.ID_RejestrP = kp.id
WHERE kp.JK={_JK} AND KP.RokObr = '{rokObr}' and ((dokument = '{tbNrFaktury.Text.Replace("'", "''")}' and Kontrahent={tbIDOdbiorcy.TextAsInt()}) {edNrKSeF})",
                    out dtRejestr, false);
                if (dtRejestr.Rows.Count > 0)
                {
                    // With exactly one match, a yes attaches it directly. A no falls through to
                    // the editor below with idRej still -1, so a new entry is created there.
                    if (dtRejestr.Rows.Count == 1)
                    {
                        if (MsgBox.Show("Dokument o takim numerze już istnieje w rejestrze VAT, podpiąć?", "Uwaga",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        {
                            // Both the database row and the bound drv are updated, so the form
                            // shows the link without a reload; returning skips the editor.
                            idRej = Convert.ToInt32(dtRejestr.Rows[0]["ID"]);
                            CommonInfo.ExecuteNonQuerySQL(
                                $"UPDATE tblDokMag SET ID_RejestrP = {idRej} WHERE ID={id}");
                            drv["ID_RejestrP"] = idRej;
                            return;
                        }
                    }
                    else if (MsgBox.Show("Dokument o takim numerze już istnieje w rejestrze VAT, podpiąć z listy?",
                                 "Uwaga",
                                 MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        // With several matches, the user picks from a searchable list over the
                        // same DataTable. Declining the question or cancelling the list leaves
                        // idRej at -1 and continues to the new-entry editor.
                        F_SearchForm4DT fRej = new F_SearchForm4DT(dtRejestr);
                        fRej.Fields4Filter = new List<F_SearchForm4DT.FieldsDefinition>
                        {
                            new F_SearchForm4DT.FieldsDefinition
                            {
                                FieldName = "Dokument", DisplayName = "Nr faktury",
                                Type = F_SearchForm4DT.FieldTypes.S, ColWidth = 150
                            },
                            new F_SearchForm4DT.FieldsDefinition
                            {
                                FieldName = "DataDok", DisplayName = "Data wyst.", Type = F_SearchForm4DT.FieldTypes.D,
                                ColWidth = 90
                            },
                            new F_SearchForm4DT.FieldsDefinition
                            {
                                FieldName = "Nazwa", DisplayName = "Nazwa firmy", Type = F_SearchForm4DT.FieldTypes.S,
                                ColWidth = 190
                            },
                            new F_SearchForm4DT.FieldsDefinition
                            {
                                FieldName = "Akronim", DisplayName = "Akronim", Type = F_SearchForm4DT.FieldTypes.S,
                                ColWidth = 150
                            },
                            new F_SearchForm4DT.FieldsDefinition
                            {
                                FieldName = "NrKSeF", DisplayName = "Nr KSEF", Type = F_SearchForm4DT.FieldTypes.S,
                                ColWidth = 200
                            }
                        };
                        // The default matches the DisplayName given above, not the FieldName.
                        fRej.DefaultField = "Nazwa firmy";
                        // The list opens offset 20 pixels right and down from this form.
                        fRej.Location = new Point(Location.X + 20, Location.Y + 20);
                        if (fRej.ShowDialog() == DialogResult.OK)
                        {
                            // CurrentPos() is taken as an index into dtRejestr's rows, and the ID
                            // is cast straight to int.
                            idRej = (int)dtRejestr.Rows[fRej.CurrentPos()]["ID"];
                            CommonInfo.ExecuteNonQuerySQL(
                                $"UPDATE tblDokMag SET ID_RejestrP = {idRej} WHERE ID={id}");
                            drv["ID_RejestrP"] = idRej;
                            return;
                        }
                    }
                }
            }
            // The editor is built with the current idRej: -1 when nothing was found or picked,
            // which makes it a new entry prefilled below; otherwise it is the already attached ID.
            using (F_RejestrVATkp_AddFull F = new F_RejestrVATkp_AddFull(idRej, _JK, rokObr))
            {
                if (idRej == -1)
                {
                    // A contractor ID that TextAsInt reads as 0 is passed on as -1.
                    F.SetIDKlienta = tbIDOdbiorcy.TextAsInt() == 0 ? -1 : tbIDOdbiorcy.TextAsInt();
                    F.SetNrDokumentu = tbNrFaktury.Text;
                    // SelectedValue is read only when an item is selected, and the cast needs it
                    // to hold a string.
                    F.SetSposobZaplaty = cbSposobZaplaty.SelectedItem != null 
                        ? (string)cbSposobZaplaty.SelectedValue 
                        : string.Empty;
                    // The date setters are called only when the pickers hold a value; otherwise
                    // they are not touched.
                    if (dtpDataFaktury.Value != null)
                    {
                        F.SetDataDokumentu = (DateTime)dtpDataFaktury.Value;
                    }

                    if (dtpTerminZaplaty.Value != null)
                    {
                        F.SetTerminZaplaty = (DateTime)dtpTerminZaplaty.Value;
                    }

                    // The amount is the SQL sum of Fn_CenaPrzeliczona over every tblDokMagSzcz
                    // line of this document, passing CenaDok, Ilosc and VAT with the two middle
                    // arguments NULL.
                    decimal wart = Convert.ToDecimal(CommonInfo.ReturnSingleValueFromSQL($@"select SUM(dbo.Fn_CenaPrzeliczona(ds.CenaDok, NULL, NULL, DS.Ilosc, DS.VAT)) AS Wartosc from tblDokMag DM
                                                                            INNER JOIN tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID WHERE DM.ID={id}"));
                    F.SetKwotaDok = wart;
                    // The currency is passed only when the combo text is not empty and differs
                    // from the default currency.
                    if ((cbWaluta.Text != string.Empty) && (!cbWaluta.Text.Equals(domyslnaWaluta, StringComparison.CurrentCultureIgnoreCase)))
                    {
                        // The currency code comes from the combo text. The rate ID comes from drv
                        // and stays null when the row has none.
                        F.SetIDWaluty = cbWaluta.Text;
                        F.SetIDKursWaluty =
                            drv["ID_KursyWalut"] != DBNull.Value ? (int?)drv["ID_KursyWalut"] : null;                       
                    }
                    // After the editor closes, any GetIDRejestru other than -1 is written to
                    // tblDokMag and drv; -1 leaves the document unlinked.
                    F.ShowDialog(this);
                    idRej = F.GetIDRejestru;
                    if (idRej != -1)
                    {
                        CommonInfo.ExecuteNonQuerySQL(
                            $"UPDATE tblDokMag SET ID_RejestrP = {idRej} WHERE ID={id}");
                        drv["ID_RejestrP"] = F.GetIDRejestru;
                        return;
                    }
                }
                else
                {
                    // An already linked entry is only shown, and the link is not rewritten
                    // afterwards.
                    F.ShowDialog(this);
                }
            }

        }

        #region Dodawanie indeksów
        #region Kontekstowy
        /// <summary>
        /// Opens the regular line editor through AddEdit(true); this handler runs no lock checks of
        /// its own.
        /// </summary>
        private void btnAdd_DodajPozycje_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }

        /// <summary>
        /// Issues one entered quantity against the delivery rows picked in
        /// F_DokMagSzcz_Add_Dostawy, filling the rows in their table order with the same price and
        /// VAT.
        /// </summary>
        private void btnAdd_WybierzDostawy_Click(object sender, EventArgs e)
        {
            if (docIsLocked)
            {
                return;
            }

            if (BlokadaFaktura())
            {
                return;
            }

            using (F_DokMagSzcz_Add_Dostawy DF = new F_DokMagSzcz_Add_Dostawy(nrMag))
            {
                DF.StartPosition = FormStartPosition.CenterScreen;
                DF.CurrIDDok = id;
                if (DF.ShowDialog() == DialogResult.OK)
                {
                    decimal wybranaIlosc = DF.EnteredQuantity();
                    decimal wybranaCena = DF.EnteredPrice();
                    string wybranyVAT = DF.EnteredVAT();
                    DataTable dtSelectedRows = DF.CurrSelectedRows();
                    // Nothing is added when the entered quantity is zero or less, or when no row
                    // was selected.
                    if ((wybranaIlosc > 0) && (dtSelectedRows.Rows.Count > 0))
                    {
                        // WK and Indeks come from the first selected row only and are reused for
                        // every row, so all rows are booked as the same item.
                        short currWK = Convert.ToInt16(dtSelectedRows.Rows[0]["WK"]);
                        string currIndex = Convert.ToString(dtSelectedRows.Rows[0]["Indeks"]);
                        for (int i = 0; i < dtSelectedRows.Rows.Count; i++)
                        {
                            // Stock is read again on each pass, after earlier rows were added.
                            // Each row's take is capped by its own Stan, by that stock and by what
                            // is still wanted. Example with ample stock: wanting 10 from rows with
                            // Stan 4 and 8, row one takes 4 (6 left) and row two takes 6 (0 left).
                            decimal stan = P88Obrot_HelpersClass.BiezacyStanIndeksu(nrMag, currWK, currIndex);
                            decimal dostepnaIlosc = Convert.ToDecimal(dtSelectedRows.Rows[i]["Stan"]);
                            if (dostepnaIlosc > stan)
                            {
                                dostepnaIlosc = stan;
                            }

                            if (dostepnaIlosc > wybranaIlosc)
                            {
                                dostepnaIlosc = wybranaIlosc;
                            }                            
                            // wybranaIlosc holds the unfilled remainder; once it reaches 0, later
                            // rows take 0 and the > 0 test skips them.
                            wybranaIlosc -= dostepnaIlosc;

                            if (dostepnaIlosc > 0)
                            {
                                DateTime? currDateDoSpoz = null;
                                if (dtSelectedRows.Rows[i]["TerminPrzydDoSpoz"] != DBNull.Value)
                                {
                                    currDateDoSpoz =
                                        (DateTime?)dtSelectedRows.Rows[i]["TerminPrzydDoSpoz"];
                                }
                                // Each delivery row with a positive take becomes one issue line.
                                // It carries the row's TerminPrzydDoSpoz, NrZezw,
                                // IDKrajuPochTowaru and NrPartii, with DBNull text turned into
                                // empty strings, and the delivery row's ID passed last.
                                DodajPozycjeSzczegolowDokumentu((short)TyDokDef.DokWydania, currWK, currIndex,
                                    dostepnaIlosc, string.Empty, dostepnaIlosc, wybranaCena,
                                    0, wybranyVAT, string.Empty, currDateDoSpoz,
                                    dtSelectedRows.Rows[i]["NrZezw"] as string ?? string.Empty,
                                    dtSelectedRows.Rows[i]["IDKrajuPochTowaru"] as string ?? string.Empty,
                                    dtSelectedRows.Rows[i]["NrPartii"] as string ?? string.Empty,
                                    string.Empty, Convert.ToInt32(dtSelectedRows.Rows[i]["ID"]));
                            }
                        }
                        // A single reload after the loop shows all new lines.
                        LoadDetailData(id, -1);
                    }
                }
            }
        }

        private void btnAdd_SkopiujZDokumentu_Click(object sender, EventArgs e)
        {
            if (docIsLocked)
            {
                return;
            }

            if (BlokadaFaktura())
            {
                return;
            }

            using (F_DokMagSzcz_Add_ZDokMag ZDM = new F_DokMagSzcz_Add_ZDokMag(nrMag))
            {
                if (ZDM.ShowDialog() == DialogResult.OK)
                {
                    // CloneDoc copies the document picked in the dialog; the grid and the document
                    // list are refreshed only when it reports success.
                    if (CloneDoc(ZDM.CurrIDDokMag, "Kopiowanie z dokumentu"))
                    {
                        LoadDetailData(id, -1);
                        ReloadListaDok();
                    }
                }
            }
        }

        private void btnAdd_ImportP88XML_Click(object sender, EventArgs e)
        {
            if (docIsLocked)
            {
                return;
            }

            if (BlokadaFaktura())
            {
                return;
            }

            string exeFolder;
            // The last used import folder is kept in global settings under XMLImpFldr and defaults
            // to the executable's folder.
            exeFolder = frmSettings.GetGlobalAppSettingValue("XMLImpFldr",Path.GetDirectoryName(Application.ExecutablePath));
            OpenFileDialog OFD = new OpenFileDialog {Filter = "Pliki XML|*.XML", InitialDirectory = exeFolder};
            if (OFD.ShowDialog() == DialogResult.OK)
            {
                // The setting is rewritten only when the file came from a different folder,
                // compared without regard to case.
                if (!exeFolder.Equals(Path.GetDirectoryName(OFD.FileName),StringComparison.CurrentCultureIgnoreCase))
                {
                    frmSettings.SetGlobalAppSettingValue("XMLImpFldr",Path.GetDirectoryName(OFD.FileName));
                }

                // The grid is reloaded only when the import reports success.
                if (ImportDocFromXMLFile(OFD.FileName))
                {
                    LoadDetailData(id, -1);
                }
            }
        }

        /// <summary>
        /// Issues the materials from a recipe selection in two passes over the returned table. A
        /// check pass logs every shortage. Then, if nothing was short or the user agrees, an issue
        /// pass adds as much of each material as the stock allows.
        /// </summary>
        private void btnAdd_MaterialyZReceptury_Click(object sender, EventArgs e)
        {
            if (docIsLocked)
            {
                return;
            }

            if (BlokadaFaktura())
            {
                return;
            }

            using (F_Receptury_PozycjeMaterialowe FR = new F_Receptury_PozycjeMaterialowe(nrMag,tbIDOdbiorcy.TextAsInt()))
            {
                string ret;
                string nrZlec = string.Empty;
                if (FR.ShowDialog() == DialogResult.OK)
                {
                    nrZlec = FR.CurrNrZlecenia;
                    DataTable dtMat = FR.CurrDataTable;
                    if (dtMat.Rows.Count > 0)
                    {
                        F_LogWindow LW = new F_LogWindow();
                        LW.SetTitle("Tworzenie dokumentu z receptury - kontrola");
                        LW.ProgressBarMaxValue(dtMat.Rows.Count);
                        LW.Show();
                        bool brakuje = false;
                        
                        decimal stan;
                        for (int i = 0; i < dtMat.Rows.Count; i++)
                        {
                            // The check pass logs at positions 0..n-1 and the issue pass at
                            // n..2n-1, so both passes list in one window in order.
                            LW.AddLogPos(i, $"Sprawdzam stan indeksu {dtMat.Rows[i]["IndeksMat"]}");
                            stan = P88Obrot_HelpersClass.BiezacyStanIndeksu(nrMag, Convert.ToInt16(dtMat.Rows[i]["WKMat"]),
                                Convert.ToString(dtMat.Rows[i]["IndeksMat"]));
                            // Example: IloscJM 5 with stock 3.2 logs a shortage of 1.800 and a
                            // current stock of 3.200, both formatted N3.
                            if (Convert.ToDecimal(dtMat.Rows[i]["IloscJM"]) > stan)
                            {
                                LW.PosStateError($"Za mały stan o : {Convert.ToDecimal(dtMat.Rows[i]["IloscJM"]) - stan:N3}, bieżacy stan {stan:N3}");
                                brakuje = true;
                            }
                            else
                            {
                                LW.PosStateOK();
                            }
                        }

                        // The question is asked only when a shortage was found. A no skips the
                        // issue pass, but the grid and list are still reloaded below.
                        if (!brakuje || MsgBox.YesNo("Nie wszystkie indeksy są na stanie, zrobić rozchód tego co jest?","Uwaga"))
                        {
                            LW.SetTitle("Tworzenie dokumentu z zamówienia - rozchód");
                            LW.ProgressBarMaxValue(dtMat.Rows.Count);
                            for (int i = 0; i < dtMat.Rows.Count; i++)
                            {
                                string currIndex = dtMat.Rows[i]["IndeksMat"] as string ?? string.Empty;
                                short currWK = Convert.ToInt16(dtMat.Rows[i]["WKMat"]);
                                LW.AddLogPos(i + dtMat.Rows.Count, $"Dodaję indeks {currIndex}");
                                // VAT is read from tblKartOp for the material; no value gives an
                                // empty string.
                                string currVAT =
                                    CommonInfo.ReturnSingleValueFromSQL($"SELECT VAT FROM tblKartOp WHERE WK={currWK} AND Indeks='{currIndex.Replace("'", "''")}'") as string ??
                                    string.Empty;
                                decimal auxCena;
                                // When the document code's WypelnicCenaZak flag is set the line
                                // gets price 0. Otherwise it uses BiezacaCenaZbytu for the
                                // contractor, the issue date and the currency text; the cast needs
                                // dtpDataWystawienia to hold a value.
                                if (Convert.ToBoolean(dtKodyDok.Rows[0]["WypelnicCenaZak"]))
                                {
                                    auxCena = 0;
                                }
                                else
                                {
                                    auxCena = P88Obrot_HelpersClass.BiezacaCenaZbytu(nrMag, currWK, currIndex, tbIDOdbiorcy.TextAsInt(),
                                        (DateTime)dtpDataWystawienia.Value, cbWaluta.Text, string.Empty);
                                }
                                
                                // Stock is read again instead of reusing the check-pass value, and
                                // the quantity is capped at it. IloscJM 5 with stock 3.2 adds 3.2,
                                // while stock 0 skips the line and logs the skip.
                                stan = P88Obrot_HelpersClass.BiezacyStanIndeksu(nrMag, Convert.ToInt16(dtMat.Rows[i]["WKMat"]),
                                    Convert.ToString(dtMat.Rows[i]["IndeksMat"]));
                                decimal ilosc = Convert.ToDecimal(dtMat.Rows[i]["IloscJM"]);
                                decimal iloscFinal = (ilosc > stan) ? stan : ilosc;
                                decimal iloscPrzypisana = iloscFinal;
                                if (iloscFinal > 0)
                                {
                                    // nrZlec from the recipe dialog goes into the same argument
                                    // that the order-item import fills from NrZlecenia.
                                    ret = DodajPozycjeSzczegolowDokumentu((short)TyDokDef.DokWydania, currWK, currIndex, iloscFinal,
                                        string.Empty, iloscPrzypisana,
                                        auxCena, 0, currVAT, string.Empty, null, string.Empty, string.Empty, string.Empty, nrZlec);
                                }
                                else
                                {
                                    ret = "Pominięto ze względu na brak stanu";
                                }
                                // An empty string from DodajPozycjeSzczegolowDokumentu counts as
                                // success; any other text is logged as the line's error.
                                if (ret == string.Empty)
                                {
                                    LW.PosStateOK();
                                }
                                else
                                {
                                    LW.PosStateError(ret);
                                }

                                LW.ProgressBarStep();
                            }
                        }
                        
                        LW.PosEndProcess();
                    }

                    // Both reloads run whenever the recipe dialog returned OK, even with no rows
                    // or after a no.
                    LoadDetailData(id, -1);
                    ReloadListaDok();
                }
            }
        }

        /// <summary>
        /// Runs the same two-pass recipe issue as btnAdd_MaterialyZReceptury_Click. First a
        /// document is picked in F_DokMag_WybierzDokument, and its CurrIDDokMag is passed to the
        /// recipe dialog; cancelling either dialog adds nothing.
        /// </summary>
        private void btnAdd_MaterialyZRecepturyOW_Click(object sender, EventArgs e)
        {
            if (docIsLocked)
            {
                return;
            }

            if (BlokadaFaktura())
            {
                return;
            }

            using (F_DokMag_WybierzDokument DMWD =
                new F_DokMag_WybierzDokument(1, F_DokMag_WybierzDokument.FunkcjaDokum.Produkcja))
            {
                string ret;
                string nrZlec = string.Empty;
                if (DMWD.ShowDialog() == DialogResult.OK)
                {
                    using (F_Receptury_PozycjeMaterialowe FR = new F_Receptury_PozycjeMaterialowe(nrMag, tbIDOdbiorcy.TextAsInt(), DMWD.CurrIDDokMag))
                    {
                        if (FR.ShowDialog() == DialogResult.OK)
                        {
                            nrZlec = FR.CurrNrZlecenia;
                            DataTable dtMat = FR.CurrDataTable;
                            if (dtMat.Rows.Count > 0)
                            {
                                F_LogWindow LW = new F_LogWindow();
                                LW.SetTitle("Tworzenie dokumentu z receptury - kontrola");
                                LW.ProgressBarMaxValue(dtMat.Rows.Count);
                                LW.Show();
                                bool brakuje = false;

                                decimal stan;
                                for (int i = 0; i < dtMat.Rows.Count; i++)
                                {
                                    LW.AddLogPos(i, $"Sprawdzam stan indeksu {dtMat.Rows[i]["IndeksMat"]}");
                                    stan = P88Obrot_HelpersClass.BiezacyStanIndeksu(nrMag,
                                        Convert.ToInt16(dtMat.Rows[i]["WKMat"]),
                                        Convert.ToString(dtMat.Rows[i]["IndeksMat"]));
                                    if (Convert.ToDecimal(dtMat.Rows[i]["IloscJM"]) > stan)
                                    {
                                        LW.PosStateError(
                                            $"Za mały stan o : {Convert.ToDecimal(dtMat.Rows[i]["IloscJM"]) - stan:N3}, bieżacy stan {stan:N3}");
                                        brakuje = true;
                                    }
                                    else
                                    {
                                        LW.PosStateOK();
                                    }
                                }

                                if (!brakuje || MsgBox.YesNo("Nie wszystkie indeksy są na stanie, zrobić rozchód tego co jest?","Uwaga"))
                                {
                                    LW.SetTitle("Tworzenie dokumentu z zamówienia - rozchód");
                                    LW.ProgressBarMaxValue(dtMat.Rows.Count);
                                    for (int i = 0; i < dtMat.Rows.Count; i++)
                                    {
                                        string currIndex = dtMat.Rows[i]["IndeksMat"] as string ?? string.Empty;
                                        short currWK = Convert.ToInt16(dtMat.Rows[i]["WKMat"]);
                                        LW.AddLogPos(i + dtMat.Rows.Count, $"Dodaję indeks {currIndex}");
                                        string currVAT =
                                            CommonInfo.ReturnSingleValueFromSQL(
                                                $"SELECT VAT FROM tblKartOp WHERE WK={currWK} AND Indeks='{currIndex.Replace("'", "''")}'") as string ??
                                            string.Empty;
                                        decimal auxCena;
                                        if (Convert.ToBoolean(dtKodyDok.Rows[0]["WypelnicCenaZak"]))
                                        {
                                            auxCena = 0;
                                        }
                                        else
                                        {
                                            auxCena = P88Obrot_HelpersClass.BiezacaCenaZbytu(nrMag, currWK, currIndex,
                                                tbIDOdbiorcy.TextAsInt(),
                                                (DateTime)dtpDataWystawienia.Value, cbWaluta.Text, string.Empty);
                                        }

                                        stan = P88Obrot_HelpersClass.BiezacyStanIndeksu(nrMag,
                                            Convert.ToInt16(dtMat.Rows[i]["WKMat"]),
                                            Convert.ToString(dtMat.Rows[i]["IndeksMat"]));
                                        decimal ilosc = Convert.ToDecimal(dtMat.Rows[i]["IloscJM"]);
                                        decimal iloscFinal = (ilosc > stan) ? stan : ilosc;
                                        decimal iloscPrzypisana = iloscFinal;
                                        if (iloscFinal > 0)
                                        {
                                            ret = DodajPozycjeSzczegolowDokumentu((short)TyDokDef.DokWydania, currWK, currIndex,
                                                iloscFinal,
                                                string.Empty, iloscPrzypisana,
                                                auxCena, 0, currVAT, string.Empty, null, string.Empty, string.Empty,
                                                string.Empty, nrZlec);
                                        }
                                        else
                                        {
                                            ret = "Pominięto ze względu na brak stanu";
                                        }

                                        if (ret == string.Empty)
                                        {
                                            LW.PosStateOK();
                                        }
                                        else
                                        {
                                            LW.PosStateError(ret);
                                        }

                                        LW.ProgressBarStep();
                                    }
                                }

                                LW.PosEndProcess();
                            }

                            LoadDetailData(id, -1);
                            ReloadListaDok();
                        }
                    }
                }
            }
        }

        #endregion
        /// <summary>
        /// Copies lines from a buffer document chosen in F_DokMagSzcz_Add_ZBuf.
        /// </summary>
        private void btnAdd_ImportZBufora_Click(object sender, EventArgs e)
        {
            if (docIsLocked)
            {
                return;
            }

            if (BlokadaFaktura())
            {
                return;
            }

            using (F_DokMagSzcz_Add_ZBuf ZBuf =
                new F_DokMagSzcz_Add_ZBuf(nrMag, ""))
            {
                if (ZBuf.ShowDialog() == DialogResult.OK)
                {
                    // dtListaPozycji is replaced with the dialog's DetailTable before
                    // CloneFromBuffer runs, and this handler reloads nothing itself.
                    dtListaPozycji = ZBuf.DetailTable;
                    CloneFromBuffer(ZBuf.CurrIDDokMagBuf);
                }
            }
        }

        /// <summary>
        /// Adds one issue line per row picked in F_PozycjeDoWyboru. Price, VAT, IloscDoRoz, batch
        /// data, order number and the row's ID are taken straight from the selection, with no stock
        /// lookup.
        /// </summary>
        private void btnAdd_IndkesyPrzypisaneDoZlec_Click(object sender, EventArgs e)
        {
            if (docIsLocked)
            {
                return;
            }

            if (BlokadaFaktura())
            {
                return;
            }

            using (F_PozycjeDoWyboru FPD = new F_PozycjeDoWyboru(nrMag, F_PozycjeDoWyboru.TypDanych.Zlecenia))
            {
                if (FPD.ShowDialog() == DialogResult.OK)
                {
                    DataTable dtSelectedRows = FPD.ListaWybranychPozycji;
                    F_LogWindow FLW = new F_LogWindow();
                    FLW.SetTitle("Tworzenie dokumentu z wybranych pozycji");
                    FLW.ProgressBarMaxValue(dtSelectedRows.Rows.Count);
                    FLW.Show();
                    string ret = string.Empty;
                    // This is declared outside the loop and cleared for each row, so a row with a
                    // null date gets no date.
                    DateTime? currDateDoSpoz = null;
                    for (int i = 0; i < dtSelectedRows.Rows.Count; i++)
                    {
                        currDateDoSpoz = null;
                        string currIndex = dtSelectedRows.Rows[i]["Indeks"] as string ?? string.Empty;
                        short currWK = Convert.ToInt16(dtSelectedRows.Rows[i]["WK"]);
                        // Log positions start at the row count, as in the issue pass of the recipe
                        // handlers.
                        FLW.AddLogPos(i + dtSelectedRows.Rows.Count, $"Dodaję indeks {currIndex}");
                        string currVAT = dtSelectedRows.Rows[i]["VAT"] as string ?? string.Empty;

                        decimal currCena = Convert.ToDecimal(dtSelectedRows.Rows[i]["Cena"]);
                        decimal ilosc = Convert.ToDecimal(dtSelectedRows.Rows[i]["IloscDoRoz"]);
                        decimal iloscFinal = ilosc;
                        if (dtSelectedRows.Rows[i]["TerminPrzydDoSpoz"] != DBNull.Value)
                        {
                            currDateDoSpoz = (DateTime?)dtSelectedRows.Rows[i]["TerminPrzydDoSpoz"];
                        }
                        // Rows whose IloscDoRoz is zero or less are logged as skipped instead of
                        // added.
                        if (iloscFinal > 0)
                        {
                            // The ID column is cast straight to int, so it must hold an Int32.
                            ret = DodajPozycjeSzczegolowDokumentu((short)TyDokDef.DokWydania, currWK, currIndex,
                                iloscFinal,
                                string.Empty, iloscFinal,
                                currCena, 0, currVAT, string.Empty, currDateDoSpoz,
                                dtSelectedRows.Rows[i]["NrZezw"] as string ?? string.Empty,
                                dtSelectedRows.Rows[i]["IDKraju"] as string ?? string.Empty,
                                dtSelectedRows.Rows[i]["NrPartii"] as string ?? string.Empty,
                                dtSelectedRows.Rows[i]["NrZlecenia"] as string ?? string.Empty,
                                (int)dtSelectedRows.Rows[i]["ID"]);
                        }
                        else
                        {
                            ret = "Pominięto ze względu na brak stanu";
                        }

                        if (ret == string.Empty)
                        {
                            FLW.PosStateOK();
                        }
                        else
                        {
                            FLW.PosStateError(ret);
                        }

                        FLW.ProgressBarStep();
                    }

                    FLW.PosEndProcess();
                    LoadDetailData(id, -1);
                    ReloadListaDok();
                }
            }
        }
        #endregion

        #region formularz transmisji danych z/do kolektora cipher lab

        /// <summary>
        /// Imports rows returned by F_KolektorCipherLab in two passes. The check pass adds Skip,
        /// WK, Indeks, VAT and Upust columns to CollectorData, resolves each Kod to a card, checks
        /// quantity, stock and price, and sets Skip to true on each rejected row. The add pass then
        /// inserts only rows whose Skip is still DBNull.
        /// </summary>
        private void btnAdd_ImportZKolektoraCipherLab_Click(object sender, EventArgs e)
        {
            if (docIsLocked)
            {
                return;
            }
            if (BlokadaFaktura())
            {
                return;
            }
            // WypelnicCenaZak chooses between BiezacaCenaDostawy and BiezacaCenaZbytu, and Detal
            // decides whether VAT goes into the BiezacaCenaZbytu lookup. A DefDokFoot containing
            // UPUST, in any case, turns on the BiezacyUpust lookup. The direct bool casts need the
            // flags to be non-null.
            bool wypelnijCeny = (bool)dtKodyDok.Rows[0]["WypelnicCenaZak"];
            bool zVat = (bool)dtKodyDok.Rows[0]["Detal"];
            string editDocFoot = dtKodyDok.Rows[0]["DefDokFoot"] == DBNull.Value ? string.Empty : ((string)dtKodyDok.Rows[0]["DefDokFoot"]).ToUpper();
            bool detalHasUpust = editDocFoot.Contains("UPUST");
            DataTable dtTemp = new DataTable();

            using (F_KolektorCipherLab F1 = new F_KolektorCipherLab(F_KolektorCipherLab.TransDirection.Import))
            {
                if (F1.ShowDialog() == DialogResult.OK)
                {
                    F_LogWindow LW = new F_LogWindow();
                    LW.SetTitle("Import z kolektora");
                    LW.ProgressBarMaxValue(F1.CollectorData.Rows.Count);
                    LW.Show();
                    int posCount = 0;
                    int posSkip = 0;
                    // Columns.Add throws if CollectorData already has a column with one of these
                    // names.
                    DataColumn dcol = new DataColumn("Skip", typeof(bool));
                    F1.CollectorData.Columns.Add(dcol);
                    dcol = new DataColumn("WK", typeof(short));
                    F1.CollectorData.Columns.Add(dcol);
                    dcol = new DataColumn("Indeks", typeof(string));
                    F1.CollectorData.Columns.Add(dcol);
                    dcol = new DataColumn("VAT", typeof(string));
                    F1.CollectorData.Columns.Add(dcol);
                    dcol = new DataColumn("Upust", typeof(decimal));
                    F1.CollectorData.Columns.Add(dcol);
                    for (int i = 0; i < F1.CollectorData.Rows.Count; i++)
                    {
                        bool pozSkip = false;
                        LW.AddLogPos(i, "Sprawdzam kod: " + ((string)F1.CollectorData.Rows[i]["Kod"]));
                        // pozSkip is always false at this point, so this rejects zero or negative
                        // quantities.
                        if ((decimal)F1.CollectorData.Rows[i]["Ilosc"] <= 0 && (pozSkip == false))
                        {
                            LW.PosStateError(String.Format("Błedna ilość: {0:N3}",
                                (decimal)F1.CollectorData.Rows[i]["Ilosc"]));
                            pozSkip = true;
                        }

                        if (!pozSkip)
                        {
                            dtTemp = new DataTable();
                            // Kod is matched against either KodKreskowy or Indeks; when several
                            // cards match, the first returned row is used.
                            dtTemp = CommonInfo.OpenSQLDataTable(
                                string.Format("SELECT KO.WK, KO.Indeks, KO.VAT, TypKartoteki FROM tblKartOp KO INNER JOIN tslKartMag KM ON KM.WK=KO.Wk WHERE KodKreskowy = '{0}' OR Indeks='{0}' ",
                                    ((string)F1.CollectorData.Rows[i]["Kod"]).Replace("'", "''")), false);
                            if (dtTemp.Rows.Count == 0)
                            {
                                pozSkip = true;
                                LW.PosStateError("Nie znaleziono w bazie");
                            }
                            else
                            {
                                F1.CollectorData.Rows[i].BeginEdit();
                                F1.CollectorData.Rows[i]["WK"] = (short)dtTemp.Rows[0]["WK"];
                                F1.CollectorData.Rows[i]["Indeks"] = (string)dtTemp.Rows[0]["Indeks"];
                                F1.CollectorData.Rows[i]["VAT"] = (string)dtTemp.Rows[0]["VAT"];
                                F1.CollectorData.Rows[i].EndEdit();
                            }

                            if (!pozSkip)
                            {
                                // A TypKartoteki of 2 skips this stock check and, further down,
                                // the BiezacaCenaDostawy lookup. The stock is read for
                                // (short)CommonInfo.CurrentIDContext, while the prices use nrMag.
                                if (Convert.ToInt16(dtTemp.Rows[0]["TypKartoteki"]) != 2)
                                {
                                    //sprawdzam stan indeksu
                                    if (P88Obrot_HelpersClass.BiezacyStanIndeksu(
                                            (short)CommonInfo.CurrentIDContext, (short)dtTemp.Rows[0]["WK"],
                                            (string)dtTemp.Rows[0]["Indeks"]) <
                                        (decimal)F1.CollectorData.Rows[i]["Ilosc"])
                                    {
                                        pozSkip = true;
                                        LW.PosStateError("Za mały stan");
                                    }
                                }
                            }
                        }

                        if (!pozSkip)
                        {
                            // cenaWersja stays 0 when WypelnicCenaZak is set and TypKartoteki is
                            // 2; auxUpust is non-zero only on the BiezacaCenaZbytu branch with the
                            // UPUST foot.
                            decimal cenaWersja = 0;
                            decimal auxUpust = 0;
                            if (wypelnijCeny)
                            {
                                //cena zakupu
                                if (Convert.ToInt16(dtTemp.Rows[0]["TypKartoteki"]) != 2)
                                {
                                    cenaWersja = P88Obrot_HelpersClass.BiezacaCenaDostawy(nrMag,
                                        (short)F1.CollectorData.Rows[i]["WK"],
                                        (string)F1.CollectorData.Rows[i]["Indeks"], _MR);
                                }
                            }
                            else
                            {
                                //cena sprzedazy
                                cenaWersja = P88Obrot_HelpersClass.BiezacaCenaZbytu(nrMag,
                                    (short)F1.CollectorData.Rows[i]["WK"],
                                    (string)F1.CollectorData.Rows[i]["Indeks"],
                                    tbIDOdbiorcy.TextAsInt(),
                                    (DateTime)dtpDataWystawienia.Value, cbWaluta.SelectedValue as string ?? string.Empty,
                                    zVat ? (string)F1.CollectorData.Rows[i]["VAT"] : string.Empty);
                                if (detalHasUpust)
                                {
                                    auxUpust = P88Obrot_HelpersClass.BiezacyUpust(
                                        (short)F1.CollectorData.Rows[i]["WK"],
                                        (string)F1.CollectorData.Rows[i]["Indeks"],
                                        tbIDOdbiorcy.TextAsInt());
                                }
                            }

                            F1.CollectorData.Rows[i].BeginEdit();
                            F1.CollectorData.Rows[i]["Cena"] = cenaWersja;
                            F1.CollectorData.Rows[i]["Upust"] = auxUpust;
                            F1.CollectorData.Rows[i].EndEdit();
                            // A price of zero or less rejects the row only when it came from
                            // BiezacaCenaZbytu; with WypelnicCenaZak a zero price is accepted.
                            if (((decimal)F1.CollectorData.Rows[i]["Cena"] <= 0) && (!wypelnijCeny))
                            {
                                LW.PosStateError("Brak ceny");
                                pozSkip = true;
                            }
                        }

                        if (pozSkip == false)
                        {
                            LW.PosStateOK();
                            posCount++;
                        }
                        else
                        {
                            F1.CollectorData.Rows[i].BeginEdit();
                            F1.CollectorData.Rows[i]["Skip"] = true;
                            F1.CollectorData.Rows[i].EndEdit();
                            posSkip++;
                        }
                    }

                    // If every row failed, the import stops with a message. If only some failed,
                    // the user is asked whether to import the good rows, and a no sets posCount to
                    // 0 so nothing is added. Example: 3 errors and 7 good rows asks about 3 and 7.
                    if (posSkip > 0)
                    {
                        if (posCount == 0)
                        {
                            MsgBox.Show("Wystąpiły błęd w transmisji, import niemożliwy", "Uwaga", MessageBoxButtons.OK,
                                MessageBoxIcon.Question);
                        }
                        else
                        {
                            if (!MsgBox.YesNo(
                                    $"Wystąpiły błędy ({posSkip}), ale poprawnych jest {posCount}, czy przeprowadzić import?",
                                    "Uwaga"))
                            {
                                posCount = 0;
                            }
                        }
                    }

                    if (posCount > 0)
                    {
                        int posAdded = 0;
                        // The log is cleared and resized to the accepted count, and posAdded
                        // numbers the entries 0..posCount-1.
                        LW.ClearLog();
                        LW.ProgressBarMaxValue(posCount);
                        // posSkip is reset here and counts lines that fail to add, so after an
                        // import the log window is left open only when a line failed.
                        posSkip = 0;
                        int idResult = -1;
                        for (int i = 0; i < F1.CollectorData.Rows.Count; i++)
                        {
                            if (F1.CollectorData.Rows[i]["Skip"] == DBNull.Value)
                            {
                                LW.AddLogPos(posAdded,
                                    $"Dodaję: {(short)F1.CollectorData.Rows[i]["WK"]} - {(string)F1.CollectorData.Rows[i]["Indeks"]}");
                                // The helper version is called with id directly, passing Ilosc for
                                // both quantities plus the row's Cena, Upust and VAT filled in by
                                // the check pass.
                                string retAdd = P88Obrot_HelpersClass.DodajPozycjeSzczegolowDokumentu(id, null,
                                        (short)F1.CollectorData.Rows[i]["WK"],
                                        (string)F1.CollectorData.Rows[i]["Indeks"],
                                        (decimal)F1.CollectorData.Rows[i]["Ilosc"],
                                        string.Empty, (decimal)F1.CollectorData.Rows[i]["Ilosc"],
                                        (decimal)F1.CollectorData.Rows[i]["Cena"], 0,
                                        (decimal)F1.CollectorData.Rows[i]["Upust"],
                                        (string)F1.CollectorData.Rows[i]["VAT"], string.Empty, null, string.Empty,
                                        string.Empty, string.Empty,
                                        out idResult);
                                if (retAdd == string.Empty)
                                {
                                    LW.PosStateOK();
                                }
                                else
                                {
                                    LW.PosStateError(retAdd);
                                    posSkip++;
                                }

                                posAdded++;
                            }
                        }
                    }

                    if (posSkip > 0)
                    {
                        LW.PosEndProcess();
                    }
                    else
                    {
                        LW.Close();
                    }

                    // The grid is reloaded whenever the collector dialog returned OK, even if
                    // nothing was imported.
                    LoadDetailData(id, -1);
                }
            }
        }

        #endregion

    };

    #endregion
}
