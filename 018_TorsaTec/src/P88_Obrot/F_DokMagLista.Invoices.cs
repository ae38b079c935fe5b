/*
 * Handles the invoice and VAT-register work of the warehouse-document list, on top of the grid
 * dgMain, the binding sources bs and bsDetail and the document-code row in dtKodyDok. Invoices are
 * created or opened by handing chosen document IDs, buyer, dates and payment data to the
 * F_DokSprzedazySzcz window. Only one such window is used at a time: if it is already open, it is
 * brought forward and nothing is passed to it. PrzeladujKodyDok must have filled dtKodyDok before
 * the other methods read its first row, and most actions end with LoadData to refresh the list
 * after a database update.
 */
extern alias ObroNoExe;
using Microsoft.Win32; // potrzebne do używania reigestru

using System;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using lanroVio; // własne narzędzia
using System.Collections.Generic;
using TorsaTec;

namespace ElteTec
{
    public partial class F_DokMagLista : Form
    {
        /// <summary>
        /// sprawdzam czy jest faktura i odpalam fakture do edycji lub tworzę nową na podstawie zaznaczonych WZ-tek
        /// </summary>
        /// <param name="addNew">true jeżeli zakładamy nową, false jeżeli edytujemy istniejącą</param>
        private void AddEditInvoice(bool addNew)
        {
            // An empty selection stops here, so every branch below can read SelectedRows[0].
            if (dgMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("Nie wybrano żadnych pozycji WZ", "Uwaga");
            }
            else if (!addNew && ((DataRowView)dgMain.SelectedRows[0].DataBoundItem)["ID_DokSprz"] == DBNull.Value)
            {
                // Only reached in edit mode, when the first selected row has no linked invoice.
                MessageBox.Show("Bieżąca WZ nie ma jeszcze faktury");
            }
            else if (((DataRowView)dgMain.SelectedRows[0].DataBoundItem)["ID_DokSprz"] != DBNull.Value)
            {
                #region procedura użyta tworzenia istniejącej faktury
                // When the first selected row already has an invoice, its invoice is opened even
                // if addNew is true, so creating a new invoice is never attempted for that
                // selection.
                int IDFaktury = Convert.ToInt32(((DataRowView)dgMain.SelectedRows[0].DataBoundItem)["ID_DokSprz"]);
                // Selection is narrowed to the single row at the first selected index, so the grid
                // shows only the document whose invoice is opened.
                int chooseWZindex = dgMain.SelectedRows[0].Index;
                dgMain.ClearSelection();
                dgMain.Rows[chooseWZindex].Selected = true;
                // Looked up by form name. An open sales window is reused only by bringing it to
                // the front, so the requested invoice is not loaded into it.
                Form f = CommonInfo.FindFormOpen("F_DokSprzedazySzcz");
                if (f == null)
                {
                    // The -1 and empty strings leave warehouse and type open; the invoice is
                    // identified by IDFaktury alone.
                    f = new F_DokSprzedazySzcz(-1, string.Empty, string.Empty, IDFaktury);
                    f.MdiParent = MdiParent;
                    f.Show();
                }
                else
                {
                    f.BringToFront();
                    MessageBox.Show("Już miałeś otwarte okno sprzedaży", "Info");
                }
                #endregion
            }
            else
            {
                #region procedura użyta tworzenia nowej faktury
                // ziTenSamtyp is set when a selected row already has an invoice, czyTenSamOdbiorca
                // when a row has a different buyer, and ziInnaWaluta when a row has a different
                // currency.
                bool ziTenSamtyp = false;
                bool czyTenSamOdbiorca = false;
                // The payer is derived from the buyer of the first selected row. Buyer, currency
                // and the starting values for the date and payment fields all come from that row.
                int IDPlatnika = GetBuyerID(Convert.ToInt32(((DataRowView)dgMain.SelectedRows[0].DataBoundItem)["IDOdbiorcy"]));
                int IDOdbiorcy = Convert.ToInt32(((DataRowView)dgMain.SelectedRows[0].DataBoundItem)["IDOdbiorcy"]);
                // A missing delivery place is kept as -1 and later replaced by the buyer ID.
                int IDMiejscaDost = ((DataRowView)dgMain.SelectedRows[0].DataBoundItem)["IDMiejscaDost"] == DBNull.Value ? -1 : Convert.ToInt32(((DataRowView)dgMain.SelectedRows[0].DataBoundItem)["IDMiejscaDost"]);
                string sposZap = ((DataRowView)dgMain.SelectedRows[0].DataBoundItem)["SposobZaplaty"] as string ?? string.Empty;
                DateTime? terminZaplaty = ((DataRowView)dgMain.SelectedRows[0].DataBoundItem)["TerminZaplaty"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(((DataRowView)dgMain.SelectedRows[0].DataBoundItem)["TerminZaplaty"]);
                DateTime DataDost = Convert.ToDateTime(((DataRowView)dgMain.SelectedRows[0].DataBoundItem)["DataWystawienia"]);
                string waluta = ((DataRowView)dgMain.SelectedRows[0].DataBoundItem)["IDWaluty"] as string ?? string.Empty;
                int nrZam = ((DataRowView)dgMain.SelectedRows[0].DataBoundItem)["ID_Zamowienia"] == DBNull.Value ? -1 : (int)((DataRowView)dgMain.SelectedRows[0].DataBoundItem)["ID_Zamowienia"];
                bool ciKorekta = false;
                bool ziInnaWaluta = false;
                var currListDoc = new List<int>();
                // The first failed check ends the loop, so only one warning is shown. The order of
                // the checks sets which warning wins: existing invoice, then buyer, then currency.
                foreach (DataGridViewRow rec in dgMain.SelectedRows)
                {
                    if (((DataRowView)rec.DataBoundItem)["ID_DokSprz"] != DBNull.Value)
                    {
                        ziTenSamtyp = true;
                        break;
                    }
                    if (IDOdbiorcy != Convert.ToInt32(((DataRowView)rec.DataBoundItem)["IDOdbiorcy"]))
                    {
                        czyTenSamOdbiorca = true;
                        break;
                    }
                    if (waluta != (((DataRowView)rec.DataBoundItem)["IDWaluty"] as string ?? string.Empty))
                    {
                        ziInnaWaluta = true;
                        break;
                    }
                    // One query per selected document. Any detail line with a negative quantity
                    // marks the whole batch as a correction.
                    if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM tblDokMagSzcz WHERE ID_DokMag=" + Convert.ToInt32(((DataRowView)rec.DataBoundItem)["ID"]) + " AND Ilosc<0")) > 0)
                    {
                        ciKorekta = true;
                    }
                    // Only documents that passed all three checks are collected; on a break the
                    // list is incomplete but is then not used.
                    currListDoc.Add(Convert.ToInt32(((DataRowView)rec.DataBoundItem)["ID"]));
                    // The latest issue date becomes the delivery date, and payment data follow
                    // that row. Example: rows issued on the 3rd and the 5th give the 5th and the
                    // 5th's payment method, or the earlier value if that row has none.
                    if (DataDost < Convert.ToDateTime(((DataRowView)rec.DataBoundItem)["DataWystawienia"]))
                    {
                        DataDost = Convert.ToDateTime(((DataRowView)rec.DataBoundItem)["DataWystawienia"]);
                        sposZap = ((DataRowView)rec.DataBoundItem)["SposobZaplaty"] == DBNull.Value ? sposZap : Convert.ToString(((DataRowView)rec.DataBoundItem)["SposobZaplaty"]);
                        terminZaplaty = ((DataRowView)rec.DataBoundItem)["TerminZaplaty"] == DBNull.Value ? terminZaplaty : Convert.ToDateTime(((DataRowView)rec.DataBoundItem)["TerminZaplaty"]);
                        // Unlike payment method and term, the order number is reset to -1 when the
                        // latest row has no order instead of keeping the earlier value.
                        nrZam = ((DataRowView)rec.DataBoundItem)["ID_Zamowienia"] == DBNull.Value ? -1 : Convert.ToInt32(((DataRowView)rec.DataBoundItem)["ID_Zamowienia"]);
                    }
                }
                // An empty excTyp afterwards means no invoice is created, either because a check
                // failed or because type selection was cancelled.
                string excTyp = string.Empty;
                if (ziTenSamtyp)
                {
                    MessageBox.Show("Wśród zaznaczonych WZ co najmniej jedna ma już fakturę", "Uwaga", MessageBoxButtons.OK);
                }
                else if (czyTenSamOdbiorca)
                {
                    MessageBox.Show("Wśród zaznaczonych WZ co najmniej jedna ma innego odbiorcę", "Uwaga", MessageBoxButtons.OK);
                }
                else if (ziInnaWaluta)
                {
                    MessageBox.Show("Wśród zaznaczonych WZ co najmniej jedna ma inną walutę", "Uwaga", MessageBoxButtons.OK);
                }
                else
                {
                    // The code-table type wins whenever it is set. Only when it is null does the
                    // negative-quantity flag choose between KVA and FVA.
                    excTyp = dtKodyDok.Rows[0]["TypDokSprz"] as string ?? (ciKorekta ? "KVA" : "FVA"); //takie dziwne działanie bo jest nowy typ ROE
                    // The user confirms or changes the suggested type; cancelling clears excTyp so
                    // the creation step below is skipped.
                    using (var f = new F_DokSprzedazy_WybierzTyp(excTyp, 0))
                    {
                        if (f.ShowDialog() == DialogResult.OK)
                            excTyp = f.CurrTypFa;
                        else
                        {
                            MessageBox.Show("Nie wybrano typu faktury", "Uwaga");
                            excTyp = string.Empty;
                        }
                    }
                }
                if (excTyp != string.Empty)
                {
                    Form f = CommonInfo.FindFormOpen("F_DokSprzedazySzcz");
                    if (f == null)
                    {
                        // All header data gathered from the selection are passed through the Set
                        // properties before Show.
                        f = new F_DokSprzedazySzcz(nrMag, excTyp, rokObr, -1)
                        {
                            SetListDoc = currListDoc,
                            SetIDPlatnika = IDPlatnika,
                            SetIDOdbiorcy = IDOdbiorcy,
                            SetIDMiejscaDostawy = IDMiejscaDost == -1 ? IDOdbiorcy : IDMiejscaDost,
                            SetDataDostawy = DataDost,
                            SetNrZamowienia = nrZam,
                            SetSposobZaplaty = sposZap,
                            SetWaluta = waluta,
                            SetKodKierRozchodu = dtKodyDok.Rows[0]["KierunekRozchodu"] as string ?? string.Empty
                        };
                        // A type containing WD or EX also copies transport and delivery-term
                        // codes, taken only from the first collected warehouse document.
                        if (excTyp.Contains("WD") || excTyp.Contains("EX"))
                        {
                            // If the query finds no row, these codes are simply not set.
                            DataTable dtInfo = CommonInfo.OpenSQLDataTable(String.Format("SELECT KodRodzajuTransportu, KodTransakcjiWewn, KodWarunkowDostaw, WarDostawy_Miejsce " +
                                                                    " FROM tblDOkMag WHERE ID={0}", currListDoc[0]), false, null);
                            if (dtInfo.Rows.Count > 0)
                            {
                                string KodRodzajuTransportu = dtInfo.Rows[0]["KodRodzajuTransportu"] as string ?? string.Empty;
                                string KodTransakcjiWewn = dtInfo.Rows[0]["KodTransakcjiWewn"] as string ?? string.Empty;
                                string KodWarunkuDostawy = dtInfo.Rows[0]["KodWarunkowDostaw"] as string ?? string.Empty;
                                string WarDostawy_Miejsce = dtInfo.Rows[0]["WarDostawy_Miejsce"] as string ?? string.Empty;
                                ((F_DokSprzedazySzcz)f).SetKodRodzajuTransportu = KodRodzajuTransportu;
                                ((F_DokSprzedazySzcz)f).SetKodTransakcjiWewn = KodTransakcjiWewn;
                                ((F_DokSprzedazySzcz)f).SetKodWarunkuDostawy = KodWarunkuDostawy;
                                ((F_DokSprzedazySzcz)f).SetWarDostawy_Miejsce = WarDostawy_Miejsce;
                            }
                        }
                        f.MdiParent = MdiParent;
                        f.Show();
                    }
                    else
                    {
                        f.BringToFront();
                        MessageBox.Show("Już miałeś otwarte okno sprzedaży", "Info");
                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// blokada dokumentu
        /// </summary>
        /// <param name="noMessages">true - gdy nie chcemy komunikatów o powodzie blokady</param>
        /// <returns></returns>
        private bool DocIsLocked(bool noMessages = false)
        {
            // With no current row the document counts as unlocked.
            if (bs.Current == null)
                return false;
            // The checks run in a fixed order and only the first match is reported. A document
            // code with FnDok 16 locks any document that already has detail lines.
            if ((short)dtKodyDok.Rows[0]["FnDok"] == 16 && bsDetail.Count > 0)
            {
                if (!noMessages) MessageBox.Show("Dokument jest zablokowany - zmiana ceny możliwa przez funkcję zmiany ceny");
                return true;
            }
            if (Convert.ToBoolean(((DataRowView)bs.Current)["Zatw"]))
            {
                if (!noMessages) MessageBox.Show("Dokument jest zablokowany do usuwania ze względu na transmisję do systemu FK");
                return true;
            }
            // The comparison is inclusive: a document issued exactly on the lock date is already
            // locked.
            if ((DateTime)((DataRowView)bs.Current)["DataWystawienia"] <= dataBlokady)
            {
                if (!noMessages) MessageBox.Show("Dokument jest zablokowany do usuwania ze względu na datę blokady magazynu/bazy");
                return true;
            }
            // A link to an MM document also locks it until that link is removed.
            if (((DataRowView)bs.Current)["ID_DokMM"] != DBNull.Value)
            {
                if (!noMessages) MessageBox.Show("Dokument jest powiązany z innym dokumentem MM, usuń powiązanie, jezeli chcesz usuwać, poprawiać dokument");
                return true;
            }
            return false;
        }

        /// <summary>
        /// blokada przy faktorowaniu dokumentu
        /// </summary>
        /// <returns></returns>
        private bool BlokadaFaktura()
        {
            // Returns true (block the action) only when the document has an invoice and the user
            // answers No. Unlinked documents return false without a question. bs.Current must be
            // set, since it is read without a check.
            bool faktura = false;
            if (((DataRowView)bs.Current)["ID_DokSprz"] != DBNull.Value)
            {
                if (!sellaVex.MsgBox.YesNo("Dokument połączony z fakturą, usuwanie go może spowodować niezgodność, czy chcesz usunąć?", "Uwaga"))
                {
                    faktura = true;
                }
                return faktura;
            }
            return faktura;
        }

        /// <summary>
        /// przeładowuje kody dokumentu bazując na bieżacej zmiennej
        /// </summary>
        private void PrzeladujKodyDok()
        {
            // Reloads the code row for the current nrMag and kodDok. If no row is found, all
            // columns and buttons keep their previous state.
            dtKodyDok = CommonInfo.OpenSQLDataTable("SELECT * FROM tslKodyDok WHERE Nr_Mag=" + nrMag + " AND KodDok=" + kodDok, false, null);
            if (dtKodyDok.Rows.Count > 0)
            {
                // Head and foot definitions are upper-cased so the Contains tests below are
                // case-insensitive. A missing definition becomes empty and hides every optional
                // column.
                string defHead = dtKodyDok.Rows[0]["DefDokHead"] == DBNull.Value ? string.Empty : ((string)dtKodyDok.Rows[0]["DefDokHead"]).ToUpper();
                string defFoot = dtKodyDok.Rows[0]["DefDokFoot"] == DBNull.Value ? string.Empty : ((string)dtKodyDok.Rows[0]["DefDokFoot"]).ToUpper();
                // Each column is shown when its keyword appears anywhere in the definition text,
                // as a plain substring test.
                dgcOpis.Visible = defHead.Contains(dgcOpis.DataPropertyName.ToUpper());
                dgcZamowienie.Visible = defHead.Contains("ZAMOWIENIE");
                dgcNrZamKlienta.Visible = defHead.Contains("ZAMOWIENIE");

                // The three MM columns are shown or hidden together.
                dgcMM_Nr_Mag.Visible = defHead.Contains("MM");
                dgcMM_NrDokum.Visible = dgcMM_Nr_Mag.Visible;
                dgcMM_DataWystawienia.Visible = dgcMM_Nr_Mag.Visible;
                dgcNazwaOE.Visible = defHead.Contains("OBIEKTEW");
                dgcMiejDost_Akronim.Visible = defHead.Contains("MIEJDOST");
                // Invoice-number and WZ-number columns also need FnDok equal to 1, not just the
                // keyword.
                dgcNr_Faktury.Visible = ((short?)dtKodyDok.Rows[0]["FnDok"] == 1) && defHead.Contains("NR_FAKTURY");
                dgcNrWZ.Visible = ((short?)dtKodyDok.Rows[0]["FnDok"] == 1) && defHead.Contains("NRWZ");
                dgcNrAwizo.Visible = defHead.Contains("AWIZO");
                dgcSpedytor.Visible = dgcNrAwizo.Visible;
                dgcID_PlanProd.Visible = Convert.ToBoolean(dtKodyDok.Rows[0]["Produkcja"]);
                // dgcFakt is visible for FnDok 2, or for FnDok 1 with the purchase-register flag,
                // where its header becomes Rej.
                dgcFakt.Visible = ((short?)dtKodyDok.Rows[0]["FnDok"]==2) || (((short?)dtKodyDok.Rows[0]["FnDok"] == 1) && Convert.ToBoolean(dtKodyDok.Rows[0]["RejestrZakupu"]));
                if (((short?)dtKodyDok.Rows[0]["FnDok"] == 1) && Convert.ToBoolean(dtKodyDok.Rows[0]["RejestrZakupu"]))
                    dgcFakt.HeaderText = "Rej";

                // Order-number visibility in the detail grid is tested against its own property
                // name in the footer definition.
                dgcdNrZlecenia.Visible = defFoot.Contains(dgcdNrZlecenia.DataPropertyName.ToUpper());
                // Batch and discount columns follow the same rule of matching their own property
                // names in the foot definition.
                dgcdNrPartii.Visible = defFoot.Contains(dgcdNrPartii.DataPropertyName.ToUpper());
                dgcdUpust.Visible = defFoot.Contains(dgcdUpust.DataPropertyName.ToUpper());

                // Action buttons depend on FnDok and Rodzaj; adding from MM also requires the MM
                // keyword in the head definition.
                btnAddFromOwnOrder.Enabled = ((short?)dtKodyDok.Rows[0]["FnDok"] == 1);
                btnAddFromCustOrder.Enabled = ((short?)dtKodyDok.Rows[0]["FnDok"] == 2);
                btnAddFromMM.Enabled = defHead.Contains("MM") && (short?)dtKodyDok.Rows[0]["Rodzaj"] == 1;
                btnAddFromBuffer.Enabled = ((short?)dtKodyDok.Rows[0]["Rodzaj"] == 2);
                btnAddFromRejestZak.Visible = ((short?)dtKodyDok.Rows[0]["FnDok"] == 1) && Convert.ToBoolean(dtKodyDok.Rows[0]["RejestrZakupu"]);
                btnDokSprzedazy.Visible = ((short?)dtKodyDok.Rows[0]["FnDok"] == 2);
                // For retail codes the first value column is bound to the gross value and the
                // second to net; otherwise the reverse. The top panel colour shows which mode is
                // active.
                if (Convert.ToBoolean(dtKodyDok.Rows[0]["Detal"]))
                {
                    panTop.BackColor = Color.Thistle;
                    dgcdWartoscCenaDok.HeaderText = "Wartość brutto";
                    dgcdWartoscCenaDok.DataPropertyName = "WartoscZVAT";
                    dgcdWartoscZVAT.HeaderText = "Wartość netto";
                    dgcdWartoscZVAT.DataPropertyName = "Wartosc";

                }
                else
                {
                    panTop.BackColor = Color.LightCyan;
                    dgcdWartoscCenaDok.HeaderText = "Wartość netto";
                    dgcdWartoscCenaDok.DataPropertyName = "Wartosc";
                    dgcdWartoscZVAT.HeaderText = "Wartość brutto";
                    dgcdWartoscZVAT.DataPropertyName = "WartoscZVAT";
                }
            }
        }

        /// <summary>
        /// procedura do pokazania rejestru VAT
        /// </summary>
        private void PokazRejestr()
        {
            // Nothing happens without a current row, or when the system variable ProwadzNalZob is
            // below 1, which includes the default 0 when it is not set.
            if (bs.Current == null) return;
            if (FormSettingStore.GetSysVarsInt(CommonInfo.ModuleName, "NalZob", "ProwadzNalZob", CommonInfo.ConnectionString, 0) < 1) return;
            int IDRejestrVATkp = -1;
            DataRowView rowv = (DataRowView)bs.Current;
            // A document with no register entry passes -1 to the register form.
            if (rowv["ID_RejestrP"] != DBNull.Value) { IDRejestrVATkp = Convert.ToInt32(rowv["ID_RejestrP"]); }
            // An already open register form is only brought to the front and is not pointed at
            // this document's entry.
            Form f = CommonInfo.FindFormOpen("F_RejestrVATkp");
            if (f == null)
            {
                // The register form comes from the assembly behind the ObroNoExe alias.
                f = new ObroNoExe::TorsaTec.F_RejestrVATkp(-1);
                ((ObroNoExe::TorsaTec.F_RejestrVATkp)f).SetIDOnLoad(IDRejestrVATkp);
                f.MdiParent = MdiParent;
                f.Show();
            }
            f.BringToFront();
        }

        /// <summary>
        /// procedura do dodania dokumentu do rejestru VAT
        /// </summary>
        private void DodajRejestrVAT()
        {
            if (bs.Current == null) return;
            DataRowView rowv = bs.Current as DataRowView;
            // -1 means no register entry yet, which selects the add path below; otherwise the
            // existing entry is opened for editing.
            int IDRejestrVATkp = rowv["ID_RejestrP"] == DBNull.Value ? -1 : Convert.ToInt32(rowv["ID_RejestrP"]);
            int iDDok = Convert.ToInt32(rowv["ID"]);
            using (var f = new ObroNoExe::TorsaTec.F_RejestrVATkp_AddFull(IDRejestrVATkp, _JK, rokObr))
            {
                if (IDRejestrVATkp == -1)
                {
                    f.SetIDKlienta = Convert.ToInt32(rowv["IDODbiorcy"]);
                    f.SetNrDokumentu = rowv["NrDokum"] as string ?? string.Empty;
                    f.SetSposobZaplaty = rowv["SposobZaplaty"] as string ?? string.Empty;
                    if (rowv["TerminZaplaty"] != DBNull.Value) { f.SetTerminZaplaty = (DateTime)rowv["TerminZaplaty"]; }
                    // The document amount is the sum of the recalculated value of each detail
                    // line, using price, quantity and VAT rate.
                    decimal kwotaDok = Convert.ToDecimal(CommonInfo.ReturnSingleValueFromSQL(
                        string.Format(@"select SUM(dbo.Fn_CenaPrzeliczona(ds.CenaDok, NULL, NULL, DS.Ilosc, DS.VAT)) AS Wartosc from tblDokMag DM
                                                                            INNER JOIN tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID WHERE DM.ID={0}", iDDok)));
                    f.SetKwotaDok = kwotaDok;
                    string waluta = rowv["IDWaluty"] as string ?? string.Empty;
                    // Currency and rate are passed only for a non-empty currency that differs from
                    // the default, compared case-insensitively.
                    if (waluta != string.Empty && !waluta.Equals(domyslnaWaluta, StringComparison.CurrentCultureIgnoreCase))
                    {
                        f.SetIDWaluty = waluta;
                        f.SetIDKursWaluty = rowv["ID_KursyWalut"] == DBNull.Value ? (int?)null : (int?)rowv["ID_KursyWalut"]; //z jakiegoś powodu tu już jest pobranie
                    }
                    f.ShowDialog(this);
                    // A returned -1 means no entry was saved, so the document stays unlinked.
                    IDRejestrVATkp = f.GetIDRejestru;
                    if (IDRejestrVATkp != -1)
                    {
                        // The new register entry is written back to the document and the list
                        // reloaded to show the link.
                        CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE tblDokMag SET ID_RejestrP = {0} WHERE ID={1}", IDRejestrVATkp, iDDok));
                        LoadData(-1, true);
                    }
                }
                else
                {
                    f.ShowDialog(this);
                }
            }
        }

        /// <summary>
        /// tworzenie faktury ze wskazanej WZtki
        /// </summary>
        private void StworzFaktureZBiezacychWZ()
        {
            // Works from the current row, while AddEditInvoice reads the grid selection; without a
            // current row nothing happens.
            if (bs.Current != null)
            {
                if (((DataRowView)bs.Current)["ID_DokSprz"] != DBNull.Value)
                {
                    if (MessageBox.Show("Dokument posiada już fakturę, czy pokazać ją", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Opens the existing invoice after the user confirms; with No, nothing
                        // happens.
                        AddEditInvoice(false);
                    }
                }
                else
                {
                    AddEditInvoice(true);
                }
            }
        }

        /// <summary>
        /// tworzenie faktury z ws. WZ
        /// </summary>
        private void StworzFaktureWieleWZMag()
        {
            // A separate dialog chooses the documents and supplies buyer, delivery place, date and
            // order; nothing happens unless it returns OK.
            using (var f2 = new F_DokMag_ListaDoFaktury())
            {
                if (f2.ShowDialog() == DialogResult.OK)
                {
                    // When the code table has no type, FVA is suggested.
                    string excTyp = dtKodyDok.Rows[0]["TypDokSprz"] as string ?? "FVA";
                    using (var fTyp = new F_DokSprzedazy_WybierzTyp(excTyp, 0))
                    {
                        if (fTyp.ShowDialog() == DialogResult.OK)
                            excTyp = fTyp.CurrTypFa;
                        else
                        {
                            MessageBox.Show("Nie wybrano typu faktury", "Uwaga");
                            // Cancelling type selection ends the method without opening the sales
                            // window.
                            return;
                        }
                    }
                    Form f = CommonInfo.FindFormOpen("F_DokSprzedazySzcz");
                    if (f == null)
                    {
                        // The delivery place from the dialog is used as given, without the
                        // fallback to the buyer used in AddEditInvoice.
                        f = new F_DokSprzedazySzcz(nrMag, excTyp, rokObr, -1)
                        {
                            SetListDoc = f2.CurrListDoc,
                            SetIDPlatnika = TorsaTec.P88Obrot_HelpersClass.PodajIDPlatnika(f2.CurrIDOdbiorcy),
                            SetIDOdbiorcy = f2.CurrIDOdbiorcy,
                            SetIDMiejscaDostawy = f2.CurrIDMiejscaDostawy,
                            SetDataDostawy = f2.CurrDataDostawy
                        };
                        // The order number is passed only when the dialog returns one other than
                        // -1.
                        if (f2.CurrNrZam != -1)
                        {
                            ((F_DokSprzedazySzcz)f).SetNrZamowienia = f2.CurrNrZam;
                        }
                        f.MdiParent = MdiParent;
                        f.Show();
                    }
                    else
                    {
                        f.BringToFront();
                        MessageBox.Show("Już miałeś otwarte okno sprzedaży", "Info");
                    }
                }
            }
        }

        /// <summary>
        /// dołączenie dokumentu magazynowego do istniejącej faktury
        /// </summary>
        private void DolaczDokDoFaktury()
        {
            // Without a current row nothing happens.
            if (bs.Current != null)
            {
                // A document already linked to an invoice is not re-linked.
                if (((DataRowView)bs.Current)["ID_DokSprz"] != DBNull.Value)
                {
                    MessageBox.Show("Dokument już przypisano do faktury");
                    return;
                }
                using (var f = new F_DokSprzedazy_WybierzFa(false))
                {
                    // The invoice chooser is limited to invoices of the current document's buyer.
                    f.TylkoIDOdbiorcy = Convert.ToInt32(((DataRowView)bs.Current)["IDOdbiorcy"]);
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        // Only the document row is updated with the chosen invoice ID, then the
                        // list reloads to show the link.
                        CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE tblDokMag SET ID_DokSprz = {0} WHERE ID={1}", f.CurrIDDokSprz, Convert.ToInt32(((DataRowView)bs.Current)["ID"])));
                        LoadData(-1, true);
                    }
                }

            }
        }
    }
}
