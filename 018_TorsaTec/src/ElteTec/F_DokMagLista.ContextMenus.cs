/*
 * Event handlers for a header grid (dgMain, bound through bs) and a detail grid (dgDetail, bound
 * through bsDetail) on a warehouse document list. Painting the detail grid re-sums its columns and
 * lines up a footer of totals under them. Formatting the header grid swaps status columns for
 * icons from imgList. The context-menu Opening handlers enable or show items from the current row,
 * row 0 of dtKodyDok and the login type. The click handlers confirm with the user, run SQL or
 * stored procedures, and then reload through LoadData or LoadDetailData. They share form state
 * such as nrMag, kodDok, dataBlokady and dataOkDo.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using sellaVex;
using FastReport;
using lanroVio;
using BrightIdeasSoftware;
using System.Drawing.Imaging;
using System.Data.Sql;
using KSeF.Client;
using System.Net.Mail;
using System.Net.Mime;
using PdfiumViewer;

namespace ElteTec
{
    public partial class F_DokMagLista : Form
    {


        /// <summary>
        /// Runs for every cell the detail grid paints, so each paint re-sums every row and moves
        /// the footer controls again; the footer therefore follows column resizing and horizontal
        /// scrolling without any separate handler.
        /// </summary>
        private void dgDetail_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // The four totals are the footer values for gross quantity, record value,
            // document-price value and document-price value with VAT; they start at zero so an
            // empty grid shows zeros.
            Decimal totalIlosc = 0, totalWart = 0, totalWartCenaDok = 0, totalWartCenaDokZVAT = 0;
            for (int i = 0; i < dgDetail.Rows.Count; i++)
            {
                // DBNull cells are skipped rather than counted as zero, and any other value goes
                // through Convert.ToDecimal; for example, rows holding 1.5, DBNull and 2.25 give
                // totalIlosc 3.75.
                if (dgDetail.Rows[i].Cells[dgcdIloscBrutto.Index].Value != DBNull.Value)
                    totalIlosc = totalIlosc + Convert.ToDecimal(dgDetail.Rows[i].Cells[dgcdIloscBrutto.Index].Value);
                if (dgDetail.Rows[i].Cells[dgcdWartoscEw.Index].Value != DBNull.Value)
                    totalWart = totalWart + Convert.ToDecimal(dgDetail.Rows[i].Cells[dgcdWartoscEw.Index].Value);
                if (dgDetail.Rows[i].Cells[dgcdWartoscCenaDok.Index].Value != DBNull.Value)
                    totalWartCenaDok = totalWartCenaDok + Convert.ToDecimal(dgDetail.Rows[i].Cells[dgcdWartoscCenaDok.Index].Value);
                if (dgDetail.Rows[i].Cells[dgcdWartoscZVAT.Index].Value != DBNull.Value)
                    totalWartCenaDokZVAT = totalWartCenaDokZVAT + Convert.ToDecimal(dgDetail.Rows[i].Cells[dgcdWartoscZVAT.Index].Value);
            }

            // The quantity gets three decimals and the money totals two, using the current
            // culture's separators, so 3.75 is shown as 3.750.
            tbTotalIlosc.Text = totalIlosc.ToString("N3");
            tbTotalEw.Text = totalWart.ToString("N2");
            tbTotalCenaDok.Text = totalWartCenaDok.ToString("N2");
            tbTotalCenaDokZVAT.Text = totalWartCenaDokZVAT.ToString("N2");

            // Row index -1 asks for the column header cell, and cutOverflow true clips to the
            // visible area; a header scrolled fully out of view gives an empty rectangle, whose X
            // is 0.
            Int32 x = dgDetail.GetCellDisplayRectangle(dgcdIloscBrutto.Index, -1, true).Location.X;
            // lblTotal fills the footer from its left edge up to where the quantity column starts,
            // so it spans every column before it.
            lblTotal.Width = x;
            lblTotal.Location = new Point(0, 0);

            // ilosc            
            tbTotalIlosc.Width = dgDetail.Columns[dgcdIloscBrutto.Index].Width;
            x = dgDetail.GetCellDisplayRectangle(dgcdIloscBrutto.Index, -1, true).Location.X;
            tbTotalIlosc.Location = new Point(x, 0);
            // ilosc razem
            lblTotalIlosc.Width = dgDetail.Columns[dgcdJM.Index].Width + dgDetail.Columns[dgcdCena.Index].Width;
            x = dgDetail.GetCellDisplayRectangle(dgcdJM.Index, -1, true).Location.X;
            lblTotalIlosc.Location = new Point(x, 0);

            // cena
            lblCenaDok.Width = dgDetail.Columns[dgcdCena.Index].Width;
            x = dgDetail.GetCellDisplayRectangle(dgcdCena.Index, -1, true).Location.X;
            lblCenaDok.Location = new Point(x, 0);

            // upust
            lblUpust.Width = dgDetail.Columns[dgcdUpust.Index].Width;
            x = dgDetail.GetCellDisplayRectangle(dgcdUpust.Index, -1, true).Location.X;
            lblUpust.Location = new Point(x, 0);

            // wartość netto
            tbTotalCenaDok.Width = dgDetail.Columns[dgcdWartoscCenaDok.Index].Width;
            x = dgDetail.GetCellDisplayRectangle(dgcdWartoscCenaDok.Index, -1, true).Location.X;
            tbTotalCenaDok.Location = new Point(x, 0);

            // wartość brutto
            tbTotalCenaDokZVAT.Width = dgDetail.Columns[dgcdWartoscZVAT.Index].Width;
            x = dgDetail.GetCellDisplayRectangle(dgcdWartoscZVAT.Index, -1, true).Location.X;
            tbTotalCenaDokZVAT.Location = new Point(x, 0);

            // cena ewidencyjna
            lblCenaEwid.Width = dgDetail.Columns[dgcdCenaEw.Index].Width;
            x = dgDetail.GetCellDisplayRectangle(dgcdCenaEw.Index, -1, true).Location.X;
            lblCenaEwid.Location = new Point(x, 0);

            // wartość ewidencyjna
            tbTotalEw.Width = dgDetail.Columns[dgcdWartoscEw.Index].Width;
            x = dgDetail.GetCellDisplayRectangle(dgcdWartoscEw.Index, -1, true).Location.X;
            tbTotalEw.Location = new Point(x, 0);
        }


        /// <summary>
        /// Every branch needs a data row (index above -1) and replaces e.Value with an image picked
        /// by key from imgList. Each matched branch returns, so at most one column is changed per
        /// call.
        /// </summary>
        private void dgMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex == dgMain.Columns["dgcSts"].Index)
            {
                try
                {
                    // The lock check comes first, so a document dated on or before dataBlokady
                    // shows Lock whatever its link state; a row dated exactly dataBlokady is
                    // locked because the test is <=.
                    if ((DateTime)((DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["DataWystawienia"] <= dataBlokady)
                        e.Value = imgList.Images["Lock"];
                    else if (dgcMM_Nr_Mag.Visible)
                    {
                        // Link and LinkBreak are shown only while the dgcMM_Nr_Mag column is
                        // visible; with it hidden, unlocked rows show Empty.
                        if (((DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["ID_DokMM"] != DBNull.Value)
                            e.Value = imgList.Images["Link"];
                        else
                            e.Value = imgList.Images["LinkBreak"];
                    }
                    else
                        e.Value = imgList.Images["Empty"];
                }
                catch (IndexOutOfRangeException) { }

                return;
            }

            if (e.RowIndex > -1 && e.ColumnIndex == dgMain.Columns["dgcZatw"].Index)
            {
                // A true Zatw flag gives RedMark and false gives Empty.
                if (Convert.ToBoolean(((DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["Zatw"]) == true)
                    e.Value = imgList.Images["RedMark"];
                else
                    e.Value = imgList.Images["Empty"];

                return;
            }

            if (e.RowIndex > -1 && e.ColumnIndex == dgMain.Columns["dgcFakt"].Index)
            {
                try
                {
                    if (Convert.ToBoolean(((DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["Fakt"]) == true)
                        e.Value = imgList.Images["RedMark"];
                    else
                        e.Value = imgList.Images["Empty"];
                }
                catch (IndexOutOfRangeException) { }

                return;
            }

            // The production-plan column is formatted only while it is visible; a non-null
            // ID_PlanProd gives RedMark.
            if (e.RowIndex > -1 && e.ColumnIndex == dgMain.Columns["dgcID_PlanProd"].Index && dgMain.Columns["dgcID_PlanProd"].Visible)
            {
                try
                {
                    if (((DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["ID_PlanProd"] != DBNull.Value)

                        e.Value = imgList.Images["RedMark"];
                    else
                        e.Value = imgList.Images["Empty"];
                }
                catch (IndexOutOfRangeException) { }
            }
        }

        private void dgMain_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Runs after every rebind, so the helper's column setup is applied again to each newly
            // bound data set.
            lanroVio.CommonInfo.DataGridSetColSortProgrammaticMode(ref dgMain);
        }

        private void dgMain_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Each header click stores, under the "SortedColumn" setting, the value the helper
            // returns for the clicked column index.
            frmSettings.SetSettingValue("SortedColumn", lanroVio.CommonInfo.DataGridGetSortedColumn(ref dgMain, e.ColumnIndex));
        }

        private void cmsdgDetail_Opening(object sender, CancelEventArgs e)
        {
            // Showing stock needs both a non-empty grid and a current detail row.
            cmsdgDetail_PokazStany.Enabled = (dgDetail.Rows.Count != 0 && bsDetail.Current != null);

            Int32 dostawa = 0;
            // The delivery link is read from the database by the detail row's ID rather than from
            // the bound row; with no current row, dostawa stays 0 and both delivery items are
            // hidden.
            if (bsDetail.Current != null)
            {
                dostawa = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(String.Format("select id_Dostawy from tblDokMagSzcz WHERE ID={0}", Convert.ToInt32(((DataRowView)bsDetail.Current)["ID"]))));
            }

            // The change-delivery and split-delivery items are visible only to the Serwis login
            // and only when the line points to a delivery (dostawa > 0).
            cmsdgDetail_ZmienDostawe.Visible = lanroVio.CommonInfo.LoginType == lanroVio.TypesOfLogin.Serwis && dostawa > 0;
            cmsdgDetail_ZmienDostawe.Enabled = (dgDetail.Rows.Count != 0 && bsDetail.Current != null);
            cmsdgDetail_RozbijDostawe.Visible = lanroVio.CommonInfo.LoginType == lanroVio.TypesOfLogin.Serwis && dostawa > 0;
            cmsdgDetail_RozbijDostawe.Enabled = (dgDetail.Rows.Count != 0 && bsDetail.Current != null);
        }

        private void cmsdgDetail_PokazStany_Click(object sender, EventArgs e)
        {
            DataRowView zAkt = (DataRowView)bsDetail.Current;

            if (zAkt == null)
                return;

            // An already open F_StanyMag is closed first, so exactly one stock window is open
            // afterwards and it shows the current row's warehouse, WK and Indeks.
            Form openedForm = CommonInfo.FindFormOpen("F_StanyMag");

            if (openedForm != null)
                openedForm.Close();

            TorsaTec.F_StanyMag wnd = new TorsaTec.F_StanyMag();
            wnd.MdiParent = this.MdiParent;
            wnd.SetNrMag = nrMag;
            wnd.SetWK = Convert.ToInt16(zAkt["WK"]);
            wnd.SetIndeks = Convert.ToString(zAkt["Indeks"]);
            wnd.Show();
        }

        private void cmsdgDetail_ZmienDostawe_Click(object sender, EventArgs e)
        {
            if (bsDetail.Current == null) return;

            DataRowView zAkt = (DataRowView)bsDetail.Current;

            Int16 wK = Convert.ToInt16(zAkt["WK"]);
            // A DBNull or non-string Indeks becomes an empty string.
            String indeks = zAkt["Indeks"] as String ?? String.Empty;

            // The picker is opened for this warehouse, WK and Indeks, with -1 as the last
            // argument.
            using (F_DokMagSzcz_Add_Dostawy wnd = new F_DokMagSzcz_Add_Dostawy(this.nrMag, wK, indeks, -1))
            {
                wnd.StartPosition = FormStartPosition.CenterParent;
                if (wnd.ShowDialog() == DialogResult.OK)
                {
                    // The row's delivery is written before PoprawStan runs, so the stock
                    // recalculation for this warehouse, WK and Indeks sees the new link; the
                    // detail grid is reloaded last to show the result.
                    CommonInfo.ExecuteNonQuerySQL(String.Format("UPDATE tblDokMagSzcz SET ID_Dostawy={0} WHERE ID={1}", wnd.CurrIDDostawy(), Convert.ToInt32(zAkt["ID"])));
                    TorsaTec.P88Obrot_HelpersClass.PoprawStan(this.nrMag, wK, indeks);
                    LoadDetailData();
                }
            }
        }

        private void cmsdgDetail_RozbijDostawe_Click(object sender, EventArgs e)
        {
            if (bsDetail.Current == null) return;

            DataRowView zAkt = (DataRowView)bsDetail.Current;

            Int16 wK = Convert.ToInt16(zAkt["WK"]);
            String indeks = zAkt["Indeks"] as String ?? String.Empty;
            // ilosc is the line's current quantity and is both the dialog's default and the upper
            // bound of the split.
            Decimal ilosc = Convert.ToDecimal(zAkt["Ilosc"]);

            using (TorsaTec.F_PodajWartosc wnd = new TorsaTec.F_PodajWartosc())
            {
                wnd.SetTitle("Podaj ilość jaką chcesz uzyskać");
                wnd.NumberFormat("N3");
                wnd.EnteredValue = ilosc;
                // This dialog is accepted with DialogResult.Yes, not OK.
                if (wnd.ShowDialog() == DialogResult.Yes)
                {
                    // Only values strictly between 0 and the current quantity split the line;
                    // entering the full quantity or 0 shows the message and changes nothing.
                    if (wnd.EnteredValue < ilosc && wnd.EnteredValue > 0)
                    {
                        // The value is written with invariant culture and "0.000", so the SQL gets
                        // a dot separator whatever the UI culture. The INSERT runs before the
                        // UPDATE, so the copy still reads the original Ilosc. For example, Ilosc
                        // 10 and an entered 4 give a new row with Ilosc and IloscKlienta 6, and
                        // the original row becomes Ilosc and IloscKlienta 4, so the total stays
                        // 10. IloscKlienta is set from Ilosc on both rows, whatever it held
                        // before.
                        CommonInfo.ExecuteNonQuerySQL($@"DECLARE @Ilosc NUMERIC(15,3)={wnd.EnteredValue.ToString("0.000", System.Globalization.CultureInfo.InvariantCulture)}
DECLARE @ID INT={Convert.ToInt32(zAkt["ID"])}

INSERT INTO tblDokMagSzcz (ID_DokMag, Lp, WK, Indeks, ID_Dostawy, Ilosc, IndeksKlienta, IloscKlienta, CenaDok, CenaEwid, Upust, VAT, Stan, NrZlecenia, Konto, TerminPrzydDoSpoz, NrZezw, IDKRajuPochTowaru, NrPartii, Opis, Aktualizacja, Uzytkownik)
select ID_DokMag, Lp, WK, Indeks, ID_Dostawy, Ilosc-@Ilosc, IndeksKlienta, Ilosc-@Ilosc, CenaDok, CenaEwid, Upust, VAT, Stan, NrZlecenia, Konto, TerminPrzydDoSpoz, NrZezw, IDKRajuPochTowaru, NrPartii, Opis, Aktualizacja, Uzytkownik from tblDokMagSzcz
WHERE ID=@ID
UPDATE tblDokMagSzcz SET Ilosc = @Ilosc, IloscKlienta=@Ilosc WHERE ID=@ID");
                        LoadDetailData();
                    }
                    else
                        MessageBox.Show("Ilość musi być większa od 0 i mniejsza od " + ilosc.ToString("N3"));
                }
            }
        }

        private void cmsdgMain_Opening(object sender, CancelEventArgs e)
        {
            // With no current row the handler returns, and every item keeps the state set the last
            // time the menu opened.
            if (!(bs.Current is DataRowView zAkt))
                return;

            // Row 0 of dtKodyDok describes the current document code; FnDok 2 shows the whole
            // invoice group of items, and the casts need those columns to hold Int16 values.
            Boolean isInWZFA = (Int16)dtKodyDok.Rows[0]["FnDok"] == 2;
            Boolean dokBlok = false;
            // dokBlok is true only for a non-Serwis login on a row whose F_Zatw is true; a DBNull
            // F_Zatw counts as not blocked.
            if (zAkt["F_Zatw"] != DBNull.Value && CommonInfo.LoginType != TypesOfLogin.Serwis)
                dokBlok = ((Boolean)zAkt["F_Zatw"]);

            cmsdgMain_StworzFaBiezaceWZ.Visible = isInWZFA;
            cmsdgMain_StorzFaktureWieleWZMag.Visible = isInWZFA;
            cmsdgMain_DolaczWZDoFaktury.Visible = isInWZFA;
            cmsdgMain_OdlaczWZ.Visible = isInWZFA;
            cmsdgMain_OdlaczWZ.Enabled = !dokBlok;
            cmsdgMain_PokazFakture.Visible = isInWZFA;
            cmsdgMain_SepTworzenieFaktur.Visible = isInWZFA;

            // This is the same test as the item's visibility, so whenever Show invoice is visible
            // it is also enabled.
            cmsdgMain_PokazFakture.Enabled = (Int16)dtKodyDok.Rows[0]["FnDok"] == 2;
            cmsdgMain_RozlaczDokMM.Enabled = !(zAkt["ID_DokMM"] == DBNull.Value);
            // Updating MM prices needs a linked row and Rodzaj 1, while linking needs an unlinked
            // row and Rodzaj 1; so at most one of the two is enabled. An unlocked document or a
            // Serwis login is also required.
            cmsdgMain_AktualizujCenyMM.Enabled = (zAkt["ID_DokMM"] != DBNull.Value && (Int16)dtKodyDok.Rows[0]["Rodzaj"] == 1) && (!DocIsLocked(true) || CommonInfo.LoginType == TypesOfLogin.Serwis);
            cmsdgMain_PolaczDokMM.Enabled = (zAkt["ID_DokMM"] == DBNull.Value && (Int16)dtKodyDok.Rows[0]["Rodzaj"] == 1) && (!DocIsLocked(true) || CommonInfo.LoginType == TypesOfLogin.Serwis);

            // When the code has no purchase register, the two register items are not touched here
            // and keep their earlier enabled state.
            if (Convert.ToBoolean(dtKodyDok.Rows[0]["RejestrZakupu"]))
            {
                // Showing the register needs FnDok 1 and an existing ID_RejestrP; posting needs
                // FnDok 1 and none, so the two never both turn on.
                cmsdgMain_PokazRejestr.Enabled = (Int16)dtKodyDok.Rows[0]["FnDok"] == 1 && !(zAkt["ID_RejestrP"] == DBNull.Value);
                cmsdgMain_ZaksiegujWRejestrze.Enabled = (Int16)dtKodyDok.Rows[0]["FnDok"] == 1 && zAkt["ID_RejestrP"] == DBNull.Value;
            }

            cmsdgMain_PrzeniesDokument.Enabled = !DocIsLocked(true);
            cmsdgMain_PokazPlanProd.Enabled = !(zAkt["ID_PlanProd"] == DBNull.Value);

            // Updating the offer file needs Rodzaj 1 together with FnDok 1.
            cmsdgMain_AktualizujKartotekeOfert.Enabled = (Int16)dtKodyDok.Rows[0]["Rodzaj"] == 1 && (Int16)dtKodyDok.Rows[0]["FnDok"] == 1;
        }

        private void cmsdgMain_AktualizujCenyMM_Click(object sender, EventArgs e)
        {
            if (bs.Current == null)
            {
                return;
            }

            if (MessageBox.Show("Czy chcesz zaktualizować ceny MM przychodowego na podstawie MM rozchodowego?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Int32 id_DokMM = -1;
                if (((DataRowView)bs.Current)["ID_DokMM"] != DBNull.Value)
                {
                    // ID_DokMM is the linked document; -1 means no link, and then nothing is
                    // updated even after the user confirms.
                    id_DokMM = (Int32)((DataRowView)bs.Current)["ID_DokMM"];
                }

                if (id_DokMM != -1)
                {
                    // Lines of the linked document are joined, through ID_Dostawy, to their
                    // delivery lines, whose CenaEwid is copied into both CenaDok and CenaEwid of
                    // the current document's lines. A line gets a price only when WK, Indeks and
                    // Ilosc all match exactly. For example, a line with Indeks "A" and Ilosc 5
                    // takes the price of a linked line with Indeks "A" and Ilosc 5, and stays
                    // unchanged if the linked line has Ilosc 4. Because of the inner join on
                    // ID_Dostawy, linked lines without a delivery supply no price.
                    CommonInfo.ExecuteNonQuerySQL(String.Format(@"UPDATE
    Table_A
SET
    Table_A.CenaDok = Table_B.CenaEwid,
    Table_A.CenaEwid = Table_B.CenaEwid
FROM
    tblDOkMagSzcz AS Table_A
    INNER JOIN 
(	
select DS.WK, DS.Indeks, DS.Ilosc, DSS.CenaEwid from tblDokMag DM
INNER JOIN tblDOkMagSzcz DS ON DS.ID_DokMag = DM.ID
INNER JOIN tblDokMagSzcz DSS ON DSS.ID = DS.ID_Dostawy
WHERE DM.ID={0}
)	
	AS Table_B
        ON Table_A.WK = Table_B.WK AND Table_A.Indeks = Table_B.Indeks AND Table_A.Ilosc = Table_B.Ilosc
WHERE
    Table_A.ID_DokMag = {1}", id_DokMM, (Int32)((DataRowView)bs.Current)["ID"]));
                    LoadDetailData();
                }
            }
        }

        private void cmsdgMain_StworzFaBiezaceWZ_Click(object sender, EventArgs e)
        {
            StworzFaktureZBiezacychWZ();
        }

        private void cmsdgMain_StorzFaktureWieleWZMag_Click(object sender, EventArgs e)
        {
            StworzFaktureWieleWZMag();
        }

        private void cmsdgMain_DolaczWZDoFaktury_Click(object sender, EventArgs e)
        {
            DolaczDokDoFaktury();
        }

        private void cmsdgMain_OdlaczWZ_Click(object sender, EventArgs e)
        {
            // The WZ items are visible only for FnDok 2, as set in cmsdgMain_Opening.
            if (bs.Current == null)
            {
                return;
            }

            if (MsgBox.YesNo("Czy na pewno chcesz odłączyć fakturę od dokumentu WZ?", "Uwaga"))
            {
                DataRowView drv = bs.Current as DataRowView;

                // A row that is already unlinked returns without a message, after the user has
                // confirmed.
                if (drv["ID_DokSprz"] == DBNull.Value)
                {
                    return;
                }

                // Only the ID_DokSprz link on the header is cleared, and the list is reloaded with
                // -1 as the first argument.
                CommonInfo.ExecuteNonQuerySQL(String.Format("UPDATE tblDokMag SET ID_DokSprz=NULL WHERE ID={0}", (Int32)drv["ID"]));
                LoadData(-1, true);
            }
        }

        private void cmsdgMain_RozlaczDokMM_Click(object sender, EventArgs e)
        {
            DataRowView drv = bs.Current as DataRowView;

            // The lock date is checked before the confirmation, so a document dated on or before
            // dataBlokady cannot be unlinked at all.
            if ((DateTime)drv["DataWystawienia"] <= dataBlokady)
            {
                MessageBox.Show("Poprawianie dokumentów po dacie blokady bazy/magazynu jest zabronione");
                return;
            }

            if (MessageBox.Show("Czy chcesz rozłączyć dokumenty MM? Takie operacje powinno się robić jedynie wtedy, gdy chcemy wycofać dokument", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The unlinking itself is done by sp_DokMag_RozlaczMM, given the current
                // document's ID.
                CommonInfo.ExecuteNonQuerySQL(String.Format("[dbo].[sp_DokMag_RozlaczMM] {0}", Convert.ToInt32(drv["ID"])));
                LoadData(-1, true);

                // The row is re-read after the reload, and the message is shown only if ID_DokMM
                // is cleared afterwards.
                drv = bs.Current as DataRowView;

                if (drv["ID_DokMM"] == DBNull.Value)
                {
                    using (F_SplashInfoMsg wnd = new F_SplashInfoMsg("Rozłączono wybrane dokumenty"))
                    {
                        wnd.ShowDialog();
                    }
                }
            }
        }

        private void cmsdgMain_PolaczDokMM_Click(object sender, EventArgs e)
        {
            DataRowView drv = bs.Current as DataRowView;
            DataTable dtData = null;

            // The list dialog offers documents for this warehouse, and wnd.CurrIDDokMM is the one
            // the user chose.
            using (F_DokMagSzcz_Add_ListaMM wnd = new F_DokMagSzcz_Add_ListaMM(this.nrMag))
            {
                if (wnd.ShowDialog() == DialogResult.OK)
                {
                    // The full join compares both documents grouped by WK and Indeks. Only the
                    // "missing on one side" or differing Ilosc/Wartosc rows are kept, so an empty
                    // result means every WK/Indeks pair is present on both sides with equal
                    // Ilosc and Wartosc. On the second document,
                    // ISNULL(DS.ID_Dostawy, DS.ID) prices a line with no delivery at its own
                    // CenaEwid.
                    if (CommonInfo.OpenSQLDataTable(
String.Format(@"SELECT A.*, B.* FROM
(select WK, Indeks, SUM(Ilosc) AS Ilosc, SUM(ROUND(CenaEwid*Ilosc,2)) AS Wartosc from tblDokMagSzcz where id_DokMag={0}
GROUP BY WK, Indeks
) A
FULL JOIN 
(select DS.WK, DS.Indeks, SUM(DS.Ilosc) AS Ilosc, SUM(ROUND(DSS.CenaEwid*DS.Ilosc,2)) AS Wartosc  from tblDokMagSzcz DS
INNER JOIN tblDOkMagSzcz DSS ON DSS.ID = ISNULL(DS.ID_Dostawy, DS.ID) where DS.id_DokMag={1}
GROUP BY DS.WK, DS.Indeks
) B ON B.WK=A.WK AND B.Indeks=A.Indeks
WHERE A.WK IS NULL OR B.WK IS NULL OR A.Ilosc<>B.Ilosc OR A.Wartosc<>B.Wartosc", Convert.ToInt32(drv["ID"]), wnd.CurrIDDokMM), out dtData))
                    {
                        if (dtData.Rows.Count == 0)
                        {
                            // Linking is done by sp_DokMag_PolaczMM with the current document
                            // first and the chosen one second. The reload passes the current ID,
                            // and the row is read again afterwards because the reload replaces the
                            // bound rows.
                            CommonInfo.ExecuteNonQuerySQL(String.Format("[dbo].[sp_DokMag_PolaczMM] {0}, {1}", Convert.ToInt32(drv["ID"]), wnd.CurrIDDokMM));
                            LoadData(Convert.ToInt32(drv["ID"]), true);

                            drv = bs.Current as DataRowView;

                            // The success splash appears only if the reloaded row really carries
                            // an ID_DokMM.
                            if (drv["ID_DokMM"] != DBNull.Value)
                            {
                                using (F_SplashInfoMsg w2 = new F_SplashInfoMsg("Połączono wybrane dokumenty"))
                                {
                                    w2.ShowDialog();
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("Dokumenty nie są zgodne ilościowo-wartościowo wg ceny ewidencyjnej, połączenie nie jest możliwe", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
            }
        }

        private void cmsdgMain_PokazFakture_Click(object sender, EventArgs e)
        {
            // Opens the invoice for the current row, with false as the argument.
            AddEditInvoice(false);
        }

        private void cmsdgMain_PokazRejestr_Click(object sender, EventArgs e)
        {
            PokazRejestr();
        }

        private void cmsdgMain_ZaksiegujWRejestrze_Click(object sender, EventArgs e)
        {
            DodajRejestrVAT();
        }

        private void cmsdgMain_PrzeniesDokument_Click(object sender, EventArgs e)
        {
            if (bs.Current == null)
            {
                return;
            }

            // The code list is limited to this warehouse and to the current code's Rodzaj,
            // starting from kodDok.
            using (F_DokMag_ListaKodow wnd = new F_DokMag_ListaKodow(nrMag, (Int16)dtKodyDok.Rows[0]["Rodzaj"], kodDok, String.Empty))
            {
                if (wnd.ShowDialog() == DialogResult.OK)
                {
                    Boolean dokOdBrutto = wnd.DokOdBrutto;
                    DateTime dWyst = (DateTime)((DataRowView)bs.Current)["DataWystawienia"];

                    // Only a document dated before today gets the offer to change its date. The
                    // new date is today, unless today is later than dataOkDo, in which case it is
                    // dataOkDo.
                    if (dWyst < DateTime.Now.Date)
                    {
                        if (MessageBox.Show(String.Format("Data dokumnetu to {0}, czy zmienić na {1}?", dWyst.ToShortDateString(), DateTime.Now.Date > dataOkDo ? dataOkDo.ToShortDateString() : DateTime.Now.Date.ToShortDateString()), "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            dWyst = DateTime.Now.Date > dataOkDo ? dataOkDo : DateTime.Now.Date;
                        }
                    }

                    Int32 id_DokMag = (Int32)((DataRowView)bs.Current)["ID"];
                    // The new number comes from the warehouse's MaskaDokMag (an empty string when
                    // none is returned), rokObr, the new code, its symbol and the possibly changed
                    // date.
                    String nrDok = TorsaTec.P88Obrot_HelpersClass.GenerateNewDokMagNumber(CommonInfo.ReturnSingleValueFromSQL(String.Format("SELECT MaskaDokMag FROM tslMagazyn WHERE Nr_Mag={0}", nrMag)) as String ?? String.Empty, rokObr, nrMag, wnd.CurrKodDok, wnd.CurrSymbol, dWyst);

                    // Code, number and date are updated in one statement; the date is written as
                    // yyyyMMdd, and any quote in the number is doubled for the SQL literal.
                    CommonInfo.ExecuteNonQuerySQL(String.Format("UPDATE tblDokMag SET KodDok={0}, NrDokum='{1}', DataWystawienia='{2:yyyyMMdd}' WHERE ID={3}", wnd.CurrKodDok, (nrDok ?? String.Empty).Replace("'", "''"), dWyst, id_DokMag));
                    // For Rodzaj 2, the CenaDok prices are converted only when the chosen code's
                    // DokOdBrutto differs from the old code's Detal flag. FN_CenaPrzeliczonaPar is
                    // used when the old code was Detal, and FN_CenaPrzeliczona otherwise.
                    if ((Int16)dtKodyDok.Rows[0]["Rodzaj"] == 2 && dokOdBrutto != (Boolean)dtKodyDok.Rows[0]["Detal"])
                    {
                        CommonInfo.ExecuteNonQuerySQL(String.Format("UPDATE tblDokMagSzcz SET CenaDok = dbo.FN_CenaPrzeliczona{0}(CenaDok, NULL, NULL, NULL, VAT) WHERE ID_DokMag={1}", (Boolean)dtKodyDok.Rows[0]["Detal"] ? "Par" : String.Empty, id_DokMag));
                    }

                    // dtKodyDok is read for the old code before kodDok is replaced and
                    // PrzeladujKodyDok runs, so the Rodzaj and Detal checks above describe the
                    // code the document is moving from.
                    kodDok = wnd.CurrKodDok;
                    PrzeladujKodyDok();
                    LoadData(-1, true);
                }
            }
        }

        private void dgMain_DoubleClick(object sender, EventArgs e)
        {
            // A double click opens the current document with no cloning
            // (typKlonowania.niedotyczy), an empty Guid and -1 as the source ID.
            AddEdit(false, Guid.Empty, String.Empty, -1, typKlonowania.niedotyczy);
        }

        private void cmsdgMain_KorektaDokumentu_Click(object sender, EventArgs e)
        {
            if (!(bs.Current is DataRowView zAkt))
                return;

            // A correction clones the current document by its ID: Rodzaj 1 gives
            // typKlonowania.MMtoRW and any other Rodzaj gives WZtoRW.
            AddEdit(true, Guid.Empty, String.Empty, Convert.ToInt32(zAkt["ID"]), (Int16)dtKodyDok.Rows[0]["Rodzaj"] == 1 ? typKlonowania.MMtoRW : typKlonowania.WZtoRW);
        }

        private void cmsdgMain_PokazPlanProd_Click(object sender, EventArgs e)
        {
            if (!(bs.Current is DataRowView zAkt))
                return;

            // A DBNull ID_PlanProd becomes -1, and the handler then returns without opening
            // anything.
            Int32 idP = zAkt["ID_PlanProd"] == DBNull.Value
                        ? -1
                        : Convert.ToInt32(zAkt["ID_PlanProd"]);
            if (idP == -1)
                return;

            // idP is used only when a new F_PlanProd is created; an already open one is just
            // brought to the front and keeps the plan it already shows.
            Form wnd = CommonInfo.FindFormOpen("F_PlanProd");
            if (wnd == null)
            {
                wnd = new TorsaTec.F_PlanProd(idP)
                {
                    MdiParent = this.MdiParent,
                };
                wnd.Show();
            }
            wnd.BringToFront();
        }
    }
}
