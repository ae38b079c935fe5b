/*
 * Event handlers for a warehouse document form. The close handler can offer to create a linked
 * incoming MM document in the target warehouse, and it opens that document as a sibling MDI child.
 * Keyboard accelerators, buttons and grid double-clicks all route to the same shared search, add,
 * save, print and edit routines. The load handler builds a totals strip under the grid, and the
 * grid paint handler keeps it summed and aligned. The rest manage header lookups, expand the
 * collapsible header, and check a recipient's VAT status. Most handlers read or write the current
 * document row `drv` and rely on `dtKodyDok` row 0 to hold the document code's settings.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using sellaVex;
using Microsoft.Win32;
using lanroVio;
using System.Globalization;
using TorsaTec;
using GUSLib;

namespace ElteTec
{
    public partial class F_DokMagSzcz : Form
    {
        /// <summary>
        /// Runs after the form is gone. The MM follow-up is only considered when the document
        /// code's kind is not 1 (the kind later looked up for the target), the MM panel is shown, a
        /// target warehouse is picked and the binding source has a row.
        /// </summary>
        private void F_DokMagSzcz_FormClosed(object sender, FormClosedEventArgs e)
        {
            // -1 marks "not set" for the target warehouse, the linking ID and the chosen target
            // document code. Only a code other than -1 at the end triggers opening a new form.
            short _newMagMMNumber = -1;
            int _newNrDok = -1;
            short _newMMKodDok = -1;
            if (Convert.ToInt32(dtKodyDok.Rows[0]["Rodzaj"]) != 1 && panMagMM.Visible && cbMagMM.SelectedItem != null && bs.Count > 0)
            {
                if (drv["Nr_MagMM"] != DBNull.Value)
                {
                    _newMagMMNumber = Convert.ToInt16(drv["Nr_MagMM"]);
                }

                if (drv["ID_DokMM"] != DBNull.Value)
                {
                    _newNrDok = Convert.ToInt32(drv["ID_DokMM"]);
                }

                // The prompt appears only when a target warehouse is stored but no MM document is
                // linked yet. In that case the link becomes this document's own ID.
                if (_newMagMMNumber != -1 && _newNrDok == -1)
                {
                    _newNrDok = Convert.ToInt32(drv["ID"]);

                    bool checkPerm = true;
                    // Serwis logins skip the access check. Other users must have access to the
                    // target warehouse in the current module, so a count of 0 suppresses the
                    // prompt without a message.
                    if (CommonInfo.LoginType != TypesOfLogin.Serwis)
                    {
                        // Login and module name have single quotes doubled to stay inside the SQL
                        // literals. The warehouse number is a short, so it is inserted as a bare
                        // number.
                        if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(String.Format(@" SELECT COUNT(*) FROM tslMagazyn WHERE Nr_Mag IN (select SubModID from toolSysAppsAccess SAA
                                                        INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                                                        INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                                                        WHERE UZ.Login='{0}' AND NazwaMod = '{1}' AND Dostep=1 ) AND Nr_Mag={2}",
                                                                                                Convert.ToString(CommonInfo.LoginName).Replace("'", "''"),
                                                                                                Convert.ToString(CommonInfo.ModuleName).Replace("'", "''"),
                                                                                                _newMagMMNumber))) == 0)
                        {
                            checkPerm = false;
                        }
                    }
                        

                    if (checkPerm && MsgBox.YesNo("Czy utworzyć od razu dokument MM przychodowy w docelowym magazynie?", "Uwaga"))
                    {
                        // Looks for active kind-1 codes in the target warehouse whose header
                        // definition contains "MM". Exactly one match is used directly. Zero or
                        // several matches open a picker, and cancelling the picker leaves the code
                        // at -1, so nothing is opened.
                        DataTable dtKody = CommonInfo.OpenSQLDataTable(String.Format("select KodDok from tslKodyDok where Rodzaj=1 and Nr_mag={0} and Wycofany=0 and DefDokHead LIKE '%MM%'",
                                                                                                                        _newMagMMNumber));
                        if (dtKody.Rows.Count == 1)
                        {
                            _newMMKodDok = Convert.ToInt16(dtKody.Rows[0][0]);
                        }
                        else
                        {
                            using (F_DokMag_ListaKodow f = new F_DokMag_ListaKodow(Convert.ToInt16(drv["Nr_MagMM"]), 1, -1, "MM"))
                            {
                                if (f.ShowDialog() == DialogResult.OK)
                                {
                                    _newMMKodDok = f.CurrKodDok;
                                }
                            }
                        }
                    }
                }
            }

            // The document list is reloaded whether or not an MM document follows.
            ReloadListaDok();

            if (_newMMKodDok != -1)
            {
                // The new form is created in dokumentMM mode for the target warehouse and the same
                // year, and SetID_DokMM passes the source link. A GUID in Name keeps it distinct
                // from other open instances, and it shares this form's MDI parent.
                F_DokMagSzcz f = new F_DokMagSzcz(_newMagMMNumber, _newMMKodDok, rokObr, -1, TypTworzeniaDok.dokumentMM);
                f.SetID_DokMM = _newNrDok;
                f.Name = String.Format("{0}_{1}", "F_DokMagSzcz", Guid.NewGuid().ToString());
                f.Text = String.Format("{0} - magazyn: {1} kod: {2}", f.Text, _newMagMMNumber, _newMMKodDok);
                f.MdiParent = MdiParent;
                f.Show();
            }
        }

        #region promFormClasses Methods

        /// <summary>
        /// An accelerator is recognised when `Parametry.accelHash` contains it. Every recognised
        /// accelerator is marked handled and its key press suppressed, even when no branch below
        /// matches the focused control. Escape closes the form only when it is not itself a mapped
        /// accelerator.
        /// </summary>
        private void F_DokMagSzcz_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey accel = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(accel))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    // Search acts on whichever lookup text box has focus: "O" is the recipient,
                    // "M" the delivery place. With focus elsewhere the key does nothing but is
                    // still consumed.
                    case Accelerators.Search:
                        if (tbIDOdbiorcy.Focused)
                        {
                            Wyszukaj_Klienta("O");
                        }
                        else if (tbIDMiejscaDost.Focused)
                        {
                            Wyszukaj_Klienta("M");
                        }
                        else if (tbNrZamowienia.Focused)
                        {
                            Wyszukaj_Zamowienie();
                        }
                        else if (tbNrZamowieniaWlasnego.Focused)
                        {
                            Wyszukaj_ZamowienieWlasne();
                        }
                        else if (tbAwizo.Focused)
                        {
                            Wyszukaj_Awizo();
                        }
                        else if (tbObiektEw.Focused)
                        {
                            WyszukajOE();
                        }
                        break;
                    case Accelerators.Save:
                        // Tag is set to 1 only when empty, so an existing value is kept. The save
                        // button click marks it the same way before calling SaveHdrData.
                        if (btnSaveHdrData.Tag == null)
                        {
                            btnSaveHdrData.Tag = 1;
                        }
                        SaveHdrData();
                        break;
                    case Accelerators.Exit:
                        Close();
                        break;
                    // Insert-into-dictionary adds an exchange rate, recipient, delivery place,
                    // order or advice depending on focus. It has no branch for the own-order box.
                    case Accelerators.InsertDict:
                        if (cbKurs.Focused)
                        {
                            AddKurs();
                        }
                        else if (tbIDOdbiorcy.Focused)
                        {
                            AddKlient("O");
                        }
                        else if (tbIDMiejscaDost.Focused)
                        {
                            AddKlient("M");
                        }
                        else if (tbNrZamowienia.Focused)
                        {
                            Dodaj_Zamowienie();
                        }
                        else if (tbAwizo.Focused)
                        {
                            Dodaj_Awizo();
                        }
                        break;
                    case Accelerators.Insert:
                        // Insert and Edit both go through AddEdit; true means a new position,
                        // false edits the current one.
                        AddEdit(true);
                        break;
                    case Accelerators.Edit:
                        AddEdit(false);
                        break;
                    case Accelerators.Filter:
                        FilterIt();
                        break;
                    case Accelerators.Delete:
                        DeleteIt();
                        break;
                    case Accelerators.Print:
                        PrintIt(typWydruku.dokument);
                        break;
                }
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            else
            {
                if (e.KeyCode == Keys.Escape)
                {
                    Close();
                    e.Handled = true;
                }
            }
        }

        #endregion

        #region promFormClasses Methods

        private void btnSaveHdrData_Click(object sender, EventArgs e)
        {
            if (btnSaveHdrData.Tag == null)
            {
                btnSaveHdrData.Tag = 1;
            }
            SaveHdrData();
        }
        private void btnExitForm_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void btnScanDoc_Click(object sender, EventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// Builds the totals strip: labels and text boxes with the same 21 px height, border and
        /// background are added to `panSuma`. Their widths and positions are set later in
        /// `dgMain_CellPainting`, once grid columns have layout.
        /// </summary>
        private void F_DokMagSzcz_Load(object sender, EventArgs e)
        {
            panSuma.Height = 21;
            lblTotal.Text = "Razem";
            lblTotal.Height = 21;
            lblTotal.AutoSize = false;
            lblTotal.BorderStyle = BorderStyle.FixedSingle;
            lblTotal.TextAlign = ContentAlignment.MiddleCenter;
            lblTotal.BackColor = System.Drawing.Color.LemonChiffon;
            panSuma.Controls.Add(lblTotal);

            //POLE ILOSC
            tbTotalIlosc.Height = 21;
            tbTotalIlosc.BorderStyle = BorderStyle.FixedSingle;
            tbTotalIlosc.TextAlign = HorizontalAlignment.Right;
            // The totals boxes take their colour from `lblTotal`, so changing that one colour
            // recolours the whole strip.
            tbTotalIlosc.BackColor = lblTotal.BackColor;
            tbTotalIlosc.TabStop = false;
            panSuma.Controls.Add(tbTotalIlosc);


            lblTotalIlosc.Text = "-";
            lblTotalIlosc.Height = 21;
            lblTotalIlosc.AutoSize = false;
            lblTotalIlosc.BorderStyle = BorderStyle.FixedSingle;
            lblTotalIlosc.TextAlign = ContentAlignment.MiddleCenter;
            lblTotalIlosc.BackColor = lblTotal.BackColor;
            panSuma.Controls.Add(lblTotalIlosc);

            tbTotalEw.Height = 21;
            tbTotalEw.BorderStyle = BorderStyle.FixedSingle;
            tbTotalEw.TextAlign = HorizontalAlignment.Right;
            tbTotalEw.BackColor = lblTotal.BackColor;
            tbTotalEw.TabStop = false;
            panSuma.Controls.Add(tbTotalEw);

            lblCenaDok.Text = "-";
            lblCenaDok.Height = 21;
            lblCenaDok.AutoSize = false;
            lblCenaDok.BorderStyle = BorderStyle.FixedSingle;
            lblCenaDok.TextAlign = ContentAlignment.MiddleCenter;
            lblCenaDok.BackColor = lblTotal.BackColor;
            panSuma.Controls.Add(lblCenaDok);

            lblCenaPoUp.Text = "-";
            lblCenaPoUp.Height = 21;
            lblCenaPoUp.AutoSize = false;
            lblCenaPoUp.BorderStyle = BorderStyle.FixedSingle;
            lblCenaPoUp.TextAlign = ContentAlignment.MiddleCenter;
            lblCenaPoUp.BackColor = lblTotal.BackColor;
            panSuma.Controls.Add(lblCenaPoUp);

            lblUpust.Text = "-";
            lblUpust.Height = 21;
            lblUpust.AutoSize = false;
            lblUpust.BorderStyle = BorderStyle.FixedSingle;
            lblUpust.TextAlign = ContentAlignment.MiddleCenter;
            lblUpust.BackColor = lblTotal.BackColor;
            panSuma.Controls.Add(lblUpust);

            tbTotalCenaDok.Height = 21;
            tbTotalCenaDok.BorderStyle = BorderStyle.FixedSingle;
            tbTotalCenaDok.TextAlign = HorizontalAlignment.Right;
            tbTotalCenaDok.BackColor = lblTotal.BackColor;
            tbTotalCenaDok.TabStop = false;
            panSuma.Controls.Add(tbTotalCenaDok);

            tbTotalCenaDokVAT.Height = 21;
            tbTotalCenaDokVAT.BorderStyle = BorderStyle.FixedSingle;
            tbTotalCenaDokVAT.TextAlign = HorizontalAlignment.Right;
            tbTotalCenaDokVAT.BackColor = lblTotal.BackColor;
            tbTotalCenaDokVAT.TabStop = false;
            panSuma.Controls.Add(tbTotalCenaDokVAT);


            // Currencies are always loaded. Payment methods, transport, internal-transaction and
            // delivery code lists, and MM target warehouses are loaded only for the sections that
            // are visible.
            OpenWaluty();
            if (gbFaZa.Visible)
            {
                OpenSposobyZaplaty();
            }

            if (gbDNW.Visible)
            {
                OpenKodRodzajuTransportu();
                OpenKodTransWewn();
                OpenKodDostawy();
            }

            if (panMagMM.Visible)
            {
                OpenMagMM();
            }
        }

        /// <summary>
        /// Shows the number and issue date of the linked MM document. The `(int)` cast requires
        /// `ID_DokMM` to hold a value. If no row is found, both fields are cleared instead of
        /// keeping stale text.
        /// </summary>
        private void UstawNrDokMM()
        {
            bool czyNiePokazywac = true;
            DataTable dt = CommonInfo.OpenSQLDataTable(String.Format("SELECT NrDokum, DataWystawienia FROM tblDokMag WHERE ID={0}", (int)drv["ID_DokMM"]));
            if (dt.Rows.Count > 0)
            {
                tbNrDokumMM.Text = Convert.ToString(dt.Rows[0]["NrDokum"]);
                // "d" formats the date as the current culture's short date.
                tbDataWystawieniaMM.Text = Convert.ToDateTime(dt.Rows[0]["DataWystawienia"]).ToString("d");
                czyNiePokazywac = false;
            }
            dt.Dispose();

            if (czyNiePokazywac)
            {
                tbNrDokumMM.Text = String.Empty;
                tbDataWystawieniaMM.Text = String.Empty;
            }
        }

        private void btnKlient_Click(object sender, EventArgs e)
        {
            Wyszukaj_Klienta("O");
        }

        /// <summary>
        /// `WriteValue` pushes the typed recipient into `drv` first, so the check below sees the
        /// new value.
        /// </summary>
        private void tbIDOdbiorcy_Leave(object sender, EventArgs e)
        {
            tbIDOdbiorcy.DataBindings[0].WriteValue();
            if (panMiejsceDostawy.Visible)
            {
                // An empty or zero delivery place defaults to the recipient. `ReadValue` then
                // refreshes the delivery box from `drv` before validating it.
                if (drv["IDMiejscaDost"] == DBNull.Value || Convert.ToInt32(drv["IDMiejscaDost"]) == 0)
                {
                    drv["IDMiejscaDost"] = tbIDOdbiorcy.TextAsInt();
                    tbIDMiejscaDost.DataBindings[0].ReadValue();
                    SprawdzMiejsceDostawy();
                }
            }
        }

        private void btnNr_Click(object sender, EventArgs e)
        {
            // The document number is built from the mask, year, warehouse, code, symbol and issue
            // date. `ResetCurrentItem` makes the bound controls show the new value.
            drv["NrDokum"] = P88Obrot_HelpersClass.GenerateNewDokMagNumber(maskaDok, rokObr, nrMag, kodDok, symbolDok, (DateTime)dtpDataWystawienia.Value);
            bs.ResetCurrentItem();
        }

        private void btnObiektEw_Click(object sender, EventArgs e)
        {
            WyszukajOE();
        }

        private void btnAddKurs_Click(object sender, EventArgs e)
        {
            AddKurs();
        }

        private void dtpDataTabeli_ValueChanged(object sender, EventArgs e)
        {
            // Exchange rates depend on the table date, so they are reloaded on every change of it.
            OpenKursyWalut();
        }

        private void btnKlientAdd_Click(object sender, EventArgs e)
        {
            AddKlient("O");
        }


        private void btnMiejsceDostawy_Click(object sender, EventArgs e)
        {
            Wyszukaj_Klienta("M");
        }

        private void btnAddMiejsceDost_Click(object sender, EventArgs e)
        {
            AddKlient("M");
        }
        private void btnNrZamowienia_Click(object sender, EventArgs e)
        {
            Wyszukaj_Zamowienie();
        }

        private void btnNrZamWlasnego_Click(object sender, EventArgs e)
        {
            Wyszukaj_ZamowienieWlasne();
        }

        private void btnAwizo_Click(object sender, EventArgs e)
        {
            Wyszukaj_Awizo();
        }

        private void btnAwizo_Add_Click(object sender, EventArgs e)
        {
            Dodaj_Awizo();
        }

        private void btnNrZamKlienta_Add_Click(object sender, EventArgs e)
        {
            Dodaj_Zamowienie();
        }

        /// <summary>
        /// Handles every cell paint, so each cell repaint re-sums all rows. Quantity, book value,
        /// value and value with VAT are added, skipping DBNull cells. Quantity is shown with three
        /// decimals and the values with two.
        /// </summary>
        private void dgMain_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            decimal totIlosc = 0;
            decimal totEw = 0;
            decimal totWartosc = 0;
            decimal totWartoscZVAT = 0;
            for (int i = 0; i < dgMain.Rows.Count; i++)
            {
                if (dgMain.Rows[i].Cells[dgcIlosc.Index].Value != DBNull.Value)
                {
                    totIlosc += Convert.ToDecimal(dgMain[dgcIlosc.Index, i].Value);
                }
                if (dgMain.Rows[i].Cells[dgcWartoscEwid.Index].Value != DBNull.Value)
                {
                    totEw += Convert.ToDecimal(dgMain[dgcWartoscEwid.Index, i].Value);
                }
                if (dgMain.Rows[i].Cells[dgcWartosc.Index].Value != DBNull.Value)
                {
                    totWartosc += Convert.ToDecimal(dgMain[dgcWartosc.Index, i].Value);
                }
                if (dgMain.Rows[i].Cells[dgcWartoscZVAT.Index].Value != DBNull.Value)
                {
                    totWartoscZVAT += Convert.ToDecimal(dgMain[dgcWartoscZVAT.Index, i].Value);
                }
            }
            tbTotalIlosc.Text = totIlosc.ToString("N3");
            tbTotalEw.Text = totEw.ToString("N2");
            tbTotalCenaDok.Text = totWartosc.ToString("N2");
            tbTotalCenaDokVAT.Text = totWartoscZVAT.ToString("N2");

            // Row index -1 asks for the header cell, whose X is the column's current on-screen
            // left edge, so scrolling and resizing are followed. For example, if the quantity
            // header starts at x=180, `lblTotal` is 180 wide at x=0.
            int startX = dgMain.GetCellDisplayRectangle(dgcIlosc.Index, -1, true).Location.X;
            lblTotal.Width = startX;
            lblTotal.Location = new System.Drawing.Point(0, 0);

            tbTotalIlosc.Width = dgMain.Columns[dgcIlosc.Index].Width;
            startX = dgMain.GetCellDisplayRectangle(dgcIlosc.Index, -1, true).Location.X;
            tbTotalIlosc.Location = new System.Drawing.Point(startX, 0);

            // The dash label spans the VAT and document price columns together, starting at the
            // VAT column's left edge.
            lblTotalIlosc.Width = dgMain.Columns[dgcVAT.Index].Width +
                          dgMain.Columns[dgcCenaDok.Index].Width;

            startX = dgMain.GetCellDisplayRectangle(dgcVAT.Index, -1, true).Location.X;
            lblTotalIlosc.Location = new System.Drawing.Point(startX, 0);

            tbTotalCenaDok.Width = dgMain.Columns[dgcWartosc.Index].Width;
            startX = dgMain.GetCellDisplayRectangle(dgcWartosc.Index, -1, true).Location.X;
            tbTotalCenaDok.Location = new System.Drawing.Point(startX, 0);

            tbTotalCenaDokVAT.Width = dgMain.Columns[dgcWartoscZVAT.Index].Width;
            startX = dgMain.GetCellDisplayRectangle(dgcWartoscZVAT.Index, -1, true).Location.X;
            tbTotalCenaDokVAT.Location = new System.Drawing.Point(startX, 0);

            // The remaining labels and boxes each take the width and left edge of their matching
            // column.
            lblCenaDok.Width = dgMain.Columns[dgcCenaEwid.Index].Width;
            startX = dgMain.GetCellDisplayRectangle(dgcCenaEwid.Index, -1, true).Location.X;
            lblCenaDok.Location = new System.Drawing.Point(startX, 0);

            lblUpust.Width = dgMain.Columns[dgcUpust.Index].Width;
            startX = dgMain.GetCellDisplayRectangle(dgcUpust.Index, -1, true).Location.X;
            lblUpust.Location = new System.Drawing.Point(startX, 0);

            lblCenaPoUp.Width = dgMain.Columns[dgcCenaPoUp.Index].Width;
            startX = dgMain.GetCellDisplayRectangle(dgcCenaPoUp.Index, -1, true).Location.X;
            lblCenaPoUp.Location = new System.Drawing.Point(startX, 0);

            tbTotalEw.Width = dgMain.Columns[dgcWartoscEwid.Index].Width;
            startX = dgMain.GetCellDisplayRectangle(dgcWartoscEwid.Index, -1, true).Location.X;
            tbTotalEw.Location = new System.Drawing.Point(startX, 0);
        }

        /// <summary>
        /// Toggles the header between 400 px (expanded, image 1, "mniej...") and 200 px (collapsed,
        /// image 0, "więcej..."), and resizes the scan button to match.
        /// </summary>
        private void chbMore_CheckedChanged(object sender, EventArgs e)
        {
            if (chbMore.Checked)
            {
                panTop.Height = 400;
                chbMore.Text = "mniej...";
                chbMore.Image = imgList.Images[1];
                btnScanDoc.Height = 100;
            }
            else
            {
                panTop.Height = 200;
                chbMore.Text = "więcej...";
                btnScanDoc.Height = 67;
                chbMore.Image = imgList.Images[0];
            }
        }

        /// <summary>
        /// When focus enters a visible section that `IsControlVisibleToUser` reports as not
        /// visible, the header is expanded. This lets tabbing into a hidden area reveal it.
        /// </summary>
        private void panMiejsceDostawy_Enter(object sender, EventArgs e)
        {
            if (panMiejsceDostawy.Visible && !CommonInfo.IsControlVisibleToUser(panMiejsceDostawy))
            {
                chbMore.Checked = true;
            }
        }

        private void gbFaZa_Enter(object sender, EventArgs e)
        {
            if (gbFaZa.Visible && !CommonInfo.IsControlVisibleToUser(gbFaZa))
            {
                chbMore.Checked = true;
            }
        }

        private void panNrZamowienia_Enter(object sender, EventArgs e)
        {
            if (panNrZamowienia.Visible && !CommonInfo.IsControlVisibleToUser(panNrZamowienia))
            {
                chbMore.Checked = true;
            }
        }

        private void gbDNW_Enter(object sender, EventArgs e)
        {
            if (gbDNW.Visible && !CommonInfo.IsControlVisibleToUser(gbDNW))
            {
                chbMore.Checked = true;
            }
        }

        /// <summary>
        /// Enter toggles the expand box, as a click does.
        /// </summary>
        private void chbMore_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                chbMore.Checked = !chbMore.Checked;
            }
        }

        /// <summary>
        /// Evaluated each time the menu opens, so the items follow the current lock state. Import
        /// and recipe items are enabled only for non-kind-1 codes on an unlocked document.
        /// </summary>
        private void btnAdd_DropDownOpening(object sender, EventArgs e)
        {
            btnAdd_MaterialyZReceptury.Enabled = Convert.ToInt16(dtKodyDok.Rows[0]["Rodzaj"]) != 1 && !docIsLocked;
            btnAdd_MaterialyZReceptury.Enabled = Convert.ToInt16(dtKodyDok.Rows[0]["Rodzaj"]) != 1 && !docIsLocked;
            btnAdd_ImportZKolektoraCipherLab.Enabled = Convert.ToInt16(dtKodyDok.Rows[0]["Rodzaj"]) != 1 && !docIsLocked;
            btnAdd_ImportZBufora.Enabled = Convert.ToInt16(dtKodyDok.Rows[0]["Rodzaj"]) != 1 && !docIsLocked;
        }

        private void btnPrint_MouseEnter(object sender, EventArgs e)
        {
            // The print menu opens on hover, without a click.
            btnPrint.ShowDropDown();
        }

        private void dgMain_DoubleClick(object sender, EventArgs e)
        {
            AddEdit(false);
        }

        private void btnRejestrVAT_Click(object sender, EventArgs e)
        {
            DodajRejestrVAT();
        }

        /// <summary>
        /// Applies only when `vatRyczalt` is non-empty and the payment section is shown. The due
        /// date becomes the issue date plus 14 days (day 3 gives day 17). `WriteValue` stores it in
        /// the bound row.
        /// </summary>
        private void dtpDataWystawienia_ValueChanged(object sender, EventArgs e)
        {
            if (vatRyczalt != String.Empty)
            {
                if (gbFaZa.Visible)
                {
                    dtpTerminZaplaty.Value = ((DateTime)dtpDataWystawienia.Value).AddDays(14);
                    dtpTerminZaplaty.DataBindings[0].WriteValue();
                }
            }
        }

        /// <summary>
        /// Fills the autocomplete list only when the field is empty and a recipient is set. The
        /// list holds the distinct earlier delivery places of that recipient for the same year,
        /// warehouse and code. Any failure is swallowed and leaves the previous list in place.
        /// </summary>
        private void tbDWMiejsce_Enter(object sender, EventArgs e)
        {
            if (tbDWMiejsce.TextLength == 0)
            {
                if (tbIDOdbiorcy.TextAsInt() != 0)
                {
                    try
                    {
                        var col = new AutoCompleteStringCollection();
                        DataTable dt = CommonInfo.OpenSQLDataTable(
                            string.Format("select distinct WarDostawy_Miejsce from tblDokMag WHERE RokObr='{0}' AND Nr_Mag={1} AND KodDok={2} AND IDOdbiorcy={3} AND ISNULL(WarDostawy_Miejsce,'')<>'' ORDER BY WarDostawy_Miejsce",
                                                    rokObr, nrMag, kodDok, tbIDOdbiorcy.TextAsInt()));
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            col.Add(dt.Rows[i][0].ToString());
                        }
                        tbDWMiejsce.AutoCompleteCustomSource = col;
                    }
                    catch { }
                }
            }
        }
        /// <summary>
        /// Does nothing without a recipient. A hidden intra-EU section means a domestic VAT check,
        /// and a visible one means an EU VAT check; the NIP and country come from the recipient's
        /// record.
        /// </summary>
        private void lblStatusVAT_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (tbIDOdbiorcy.TextAsInt() == 0)
                return;

            byte czyVatUE = (gbDNW.Visible == true) ? (byte)(1) : (byte)(0);
            string NIP = string.Empty;
            string kodKraju = string.Empty;

            DataTable dt = CommonInfo.OpenSQLDataTable(String.Format("SELECT NIP, IDKraju FROM tblKlienci WHERE IDOdbiorcy = {0}", tbIDOdbiorcy.TextAsInt()));
            if (dt.Rows.Count > 0)
            {
                NIP = dt.Rows[0]["NIP"] as string ?? string.Empty;
                kodKraju = dt.Rows[0]["IDKRaju"] as string ?? string.Empty;
            }

            if (czyVatUE == 0)
            {
                try
                {
                    using (F_CheckVATWLActivity f = new F_CheckVATWLActivity(NIP, ((DateTime)dtpDataFaktury.Value).Ticks, 0))
                    {
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            // The dialog result is expected as "state|yyyyMMdd|description". Any
                            // other part count leaves the state at -1, so nothing is saved or
                            // shown. An unparsable state becomes 0, and an unparsable date falls
                            // back to today.
                            string[] status = f.VATStatus.Split('|');
                            DateTime desc = DateTime.Now.Date;
                            string opis = string.Empty;

                            var vatState = -1;

                            if (status.Length == 3)
                            {
                                vatState = status[0].ParseOrDefault<int>(0);

                                try
                                {
                                    desc = DateTime.ParseExact(status[1], "yyyyMMdd", CultureInfo.InvariantCulture);
                                }
                                catch { }

                                opis = status[2];
                            }

                            if (vatState >= 0)
                            {
                                // The stored status carries the parsed date and description, but
                                // the label is always set with today's date.
                                if (tbIDOdbiorcy.TextAsInt() > 0)
                                {
                                    ZapiszStatusVAT(tbIDOdbiorcy.TextAsInt(), 0, Convert.ToByte(vatState), desc, opis);
                                }
                                UstawStatusVAT(DateTime.Now.Date, czyVatUE, Convert.ToByte(vatState));
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    MsgBox.Show("Błąd: " + ex.Message);
                }
            }
            else
            {
                try
                {
                    // A NIP starting with two letters carries its own country prefix. It is split
                    // so that "DE123456789" gives country "DE" and number "123456789".
                    if (NIP.Length > 2 && Char.IsLetter(NIP[0]) && Char.IsLetter(NIP[1]))
                    {
                        kodKraju = NIP.Substring(0, 2);
                        NIP = NIP.Substring(2);
                    }

                    using (F_CheckVATUE f = new F_CheckVATUE(kodKraju, NIP))
                    {
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            DateTime? desc = f.ValidationDate;
                            bool czyAktywny = (f.VATStatus == 1);

                            // -1 means no result, so nothing is saved. Status 1 is stored and
                            // shown as active, and any other value as inactive, both dated today.
                            if (f.VATStatus != -1)
                            {
                                ZapiszStatusVAT(tbIDOdbiorcy.TextAsInt(), czyVatUE, Convert.ToByte((czyAktywny == true) ? 1 : 0), DateTime.Now.Date, string.Empty);
                                UstawStatusVAT(DateTime.Now.Date, czyVatUE, Convert.ToByte((czyAktywny == true) ? 1 : 0));
                            }
                        }
                    }

                }
                catch (Exception ex)
                {
                    MsgBox.Show("Błąd: " + ex.Message);
                }
            }
        }

    }
}
