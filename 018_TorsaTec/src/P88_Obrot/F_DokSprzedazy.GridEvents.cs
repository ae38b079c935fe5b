/*
 * Grid event handlers for the sales-document form. During formatting, the status and flag columns
 * show images from imgList in place of the values bound from each row's DataRowView. A right-click
 * on a data cell opens a context menu. On the dgcKSeFStatus column this is the fixed cmsKSeF menu.
 * On any other column, cmsListaDokWZ is rebuilt from the clicked row, a query of linked tblDokMag
 * rows, the document type selected in cbTypDok, the login type and whether dgcRej is visible.
 * Every item it builds is wired to DocsItemClickHandler and given a Name and, in most cases, a Tag
 * holding an ID.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ElteTec {
    public partial class F_DokSprzedazy : Form {

        /// <summary>
        /// Runs only for data rows (RowIndex above -1) and sets e.Value to an image for four
        /// columns, leaving every other column as bound. In each branch, an
        /// IndexOutOfRangeException raised while reading the row is swallowed, so that cell keeps
        /// its default value.
        /// </summary>
        private void dgMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            if (e.RowIndex > -1 && e.ColumnIndex == dgMain.Columns["dgcSts"].Index) {
                try {
                    // A Sts of exactly 1 shows the Link image; any other number, such as 0 or 2,
                    // shows LinkBreak.
                    if (Convert.ToInt32(((System.Data.DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["Sts"]) == 1) {
                        e.Value = imgList.Images["Link"];
                    } else {
                        e.Value = imgList.Images["LinkBreak"];
                    }
                } catch (IndexOutOfRangeException) {
                }
            }
            else if (e.RowIndex > -1 && e.ColumnIndex == dgMain.Columns["dgcZatw"].Index) {
                try {
                    // Zatw is read as a boolean: true shows RedMark, false shows the Empty image.
                    if (Convert.ToBoolean(((System.Data.DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["Zatw"])) {
                        e.Value = imgList.Images["RedMark"];
                    } else {
                        e.Value = imgList.Images["Empty"];
                    }
                } catch (IndexOutOfRangeException) {
                }
            }
            else if (e.RowIndex > -1 && e.ColumnIndex == dgMain.Columns["dgcDF"].Index && dgMain.Columns["dgcDF"].Visible) {
                // The dgcDF and dgcRej branches apply only while their column is visible. Any
                // non-null DataFisk, whatever its value, shows RedMark.
                try {
                    if ((((System.Data.DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["DataFisk"]) != System.DBNull.Value) {
                        e.Value = imgList.Images["RedMark"];
                    } else {
                        e.Value = imgList.Images["Empty"];
                    }
                } catch (IndexOutOfRangeException) {
                }
            }
            else if (e.RowIndex > -1 && e.ColumnIndex == dgMain.Columns["dgcRej"].Index && dgMain.Columns["dgcRej"].Visible) {
                try {
                    // Any non-null ID_RejestrVATsp shows RedMark; DBNull shows Empty.
                    if ((((System.Data.DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["ID_RejestrVATsp"]) != System.DBNull.Value) {
                        e.Value = imgList.Images["RedMark"];
                    } else {
                        e.Value = imgList.Images["Empty"];
                    }
                } catch (IndexOutOfRangeException) {
                }
            }
        }

        /// <summary>
        /// Acts only on a right-click inside a data cell. Header clicks, where either index is -1,
        /// and other mouse buttons do nothing.
        /// </summary>
        private void dgMain_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e) {
            if (e.RowIndex != -1 && e.ColumnIndex != -1) {
                if (e.Button == System.Windows.Forms.MouseButtons.Right) {
                    if (e.ColumnIndex == dgcKSeFStatus.Index) {
                        // The clicked cell is made current before the menu opens, so the current
                        // row is the one under the cursor. The screen cursor position is converted
                        // to grid client coordinates to place the menu.
                        DataGridViewCell clickedCell = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
                        dgMain.CurrentCell = clickedCell;
                        Point point = dgMain.PointToClient(Cursor.Position);
                        cmsKSeF.Show(dgMain, point);
                    }
                    else {
                        // MenuOznaczony records whether a group of items has been added yet, so
                        // most separators go only between groups and never at the top of the menu.
                        bool MenuOznaczony = false;
                        bool czyKorekta = false;

                        if (cbTypDok.SelectedItem != null) {
                            // czyKorekta stays false when no document type is selected; otherwise
                            // it comes from the selected type's korekta column.
                            czyKorekta = Convert.ToBoolean(((System.Data.DataRowView)cbTypDok.SelectedItem)["korekta"]);
                        }

                        // The menu items below carry this ID, the clicked grid row's ID, and the
                        // other checks and Tags read the same clicked row, since the clicked cell
                        // only becomes current just before the menu is shown.
                        System.Data.DataRowView wiersz = (System.Data.DataRowView)(sender as DataGridView).Rows[e.RowIndex].DataBoundItem;
                        Int32 ID = Convert.ToInt32(wiersz["ID"]);

                        // The menu is emptied on every right-click, so it lists only the items
                        // built for this row.
                        cmsListaDokWZ.Items.Clear();

                        // dt starts as an empty table and is replaced only when Sts is 1. When Sts
                        // is anything else, dt.Rows.Count is 0 further down, and the generate-WZ
                        // items are offered.
                        System.Data.DataTable dt = new System.Data.DataTable();
                        if (Convert.ToInt32(wiersz["Sts"]) == 1) {
                            // Lists the tblDokMag rows whose ID_DokSprz is this document. ID is an
                            // Int32, so only digits are formatted into the SQL text.
                            dt = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("select ID, NrDokum, DataWystawienia from tblDokMag where ID_DokSprz = {0}", ID), false, null);

                            if (dt.Rows.Count > 0) {
                                for (int i = 0; i < dt.Rows.Count; i++) {
                                    ToolStripMenuItem dokMnu = new ToolStripMenuItem();
                                    dokMnu.Name = "mnudok" + dt.Rows[i]["ID"]?.ToString();
                                    // Each per-release item's Tag is that release's ID as a
                                    // string, while the other items below carry an Int32 in Tag.
                                    dokMnu.Tag = dt.Rows[i]["ID"].ToString();
                                    // The date is cast to DateTime and printed as dd-MM-yyyy, so
                                    // DataWystawienia must be non-null on every returned row.
                                    dokMnu.Text = string.Format("Dok. nr: {0} z dnia {1:dd-MM-yyyy}", dt.Rows[i]["NrDokum"], (DateTime)dt.Rows[i]["DataWystawienia"]);
                                    dokMnu.Click += DocsItemClickHandler;

                                    cmsListaDokWZ.Items.Add(dokMnu);
                                }

                                // Unlinking all releases is offered to service logins, or when the
                                // document is unapproved, not in the VAT register, dated after
                                // dataBlokady and not fiscally printed. Each of these columns must
                                // be present and non-null on the clicked row for the casts to succeed.
                                if (
                                    (lanroVio.CommonInfo.LoginType == lanroVio.TypesOfLogin.Serwis) ||
                                    (
                                    !Convert.ToBoolean(wiersz["Zatw"]) &&
                                     (wiersz["ID_RejestrVATsp"] == System.DBNull.Value) &&
                                    !((DateTime)wiersz["DataWystawienia"] <= dataBlokady) &&
                                     (wiersz["DataFisk"] == System.DBNull.Value)
                                    )
                                   ) {
                                    cmsListaDokWZ.Items.Add(new System.Windows.Forms.ToolStripSeparator());

                                    ToolStripMenuItem mnuOdlaczenieZWzAll = new ToolStripMenuItem();
                                    mnuOdlaczenieZWzAll.Name = "mnuOdlaczWszystkie";
                                    // This item's Tag is the invoice ID, not a release ID, because
                                    // it acts on all releases of the document at once.
                                    mnuOdlaczenieZWzAll.Tag = ID;
                                    mnuOdlaczenieZWzAll.Text = "Odłącz wszystkie Wz";
                                    mnuOdlaczenieZWzAll.Click += DocsItemClickHandler;

                                    cmsListaDokWZ.Items.Add(mnuOdlaczenieZWzAll);
                                }

                                // Set only when at least one linked release was listed, so a Sts
                                // of 1 with no tblDokMag rows adds no group here.
                                MenuOznaczony = true;
                            }
                        }

                        // The order item appears only when NrZam is non-null. Its Tag is the order
                        // number as an Int32, not the invoice ID.
                        if (wiersz != null && wiersz["NrZam"] != DBNull.Value) {
                            int nrzam = Convert.ToInt32(wiersz["NrZam"]);
                            if (MenuOznaczony) cmsListaDokWZ.Items.Add(new System.Windows.Forms.ToolStripSeparator());
                            ToolStripMenuItem mnuzam = new ToolStripMenuItem();
                            mnuzam.Name = "mnuzam" + nrzam.ToString();
                            mnuzam.Tag = nrzam;
                            mnuzam.Text = string.Format("Zamówienie nr {0}", nrzam);
                            mnuzam.Click += DocsItemClickHandler;
                            cmsListaDokWZ.Items.Add(mnuzam);
                            MenuOznaczony = true;
                        }

                        // tID holds the same value as ID.
                        Int32 tID = ID;

                        if (MenuOznaczony) cmsListaDokWZ.Items.Add(new System.Windows.Forms.ToolStripSeparator());
                        ToolStripMenuItem mnuAddWZ = new ToolStripMenuItem();
                        mnuAddWZ.Name = "mnuAddWZ" + tID.ToString();
                        mnuAddWZ.Tag = tID;
                        mnuAddWZ.Text = "Dołącz WZ do faktury";
                        mnuAddWZ.Click += DocsItemClickHandler;
                        // The attach-WZ item is added for every row, whatever its status.
                        cmsListaDokWZ.Items.Add(mnuAddWZ);

                        // The generate items appear only when no linked release was listed.
                        // Corrective document types get the corrective-WZ item; all other types
                        // get the ordinary WZ item. Both carry the invoice ID.
                        if (dt.Rows.Count == 0) {
                            if (czyKorekta) {
                                Int32 IDf = ID;

                                if (MenuOznaczony) cmsListaDokWZ.Items.Add(new System.Windows.Forms.ToolStripSeparator());

                                ToolStripMenuItem mnuwz = new ToolStripMenuItem();
                                mnuwz.Name = "mnukor" + IDf.ToString();
                                mnuwz.Tag = IDf;
                                mnuwz.Text = "Wygeneruj WZ korygujące";
                                mnuwz.Click += DocsItemClickHandler;
                                cmsListaDokWZ.Items.Add(mnuwz);

                                MenuOznaczony = true;
                            }
                            else {
                                tID = ID;

                                if (MenuOznaczony) cmsListaDokWZ.Items.Add(new System.Windows.Forms.ToolStripSeparator());
                                ToolStripMenuItem mnuwz = new ToolStripMenuItem();
                                mnuwz.Name = "mnuwz" + tID.ToString();
                                mnuwz.Tag = tID;
                                mnuwz.Text = "Wygeneruj WZ do faktury";
                                mnuwz.Click += DocsItemClickHandler;
                                cmsListaDokWZ.Items.Add(mnuwz);

                                MenuOznaczony = true;
                            }
                        }

                        // Only non-corrective document types offer to generate a corrective
                        // invoice.
                        if (!czyKorekta) {
                            if (MenuOznaczony) cmsListaDokWZ.Items.Add(new System.Windows.Forms.ToolStripSeparator());
                            ToolStripMenuItem mnufkor = new ToolStripMenuItem();
                            mnufkor.Name = "mnufkorGenerowanieKorekty";
                            mnufkor.Tag = ID;
                            mnufkor.Text = "Wygeneruj fakturę korygującą";
                            mnufkor.Click += DocsItemClickHandler;
                            cmsListaDokWZ.Items.Add(mnufkor);
                        }

                        // VAT-register items appear only while the dgcRej column is visible. An
                        // unregistered row gets the add item, whose text turns plural when more
                        // than one grid row is selected. A registered row gets the show item.
                        if (dgcRej.Visible) {
                            if (MenuOznaczony) cmsListaDokWZ.Items.Add(new System.Windows.Forms.ToolStripSeparator());

                            ToolStripMenuItem mnurejsp = new ToolStripMenuItem();
                            mnurejsp.Tag = ID;
                            if (wiersz["ID_RejestrVATsp"] == System.DBNull.Value) {
                                mnurejsp.Name = "mnurejspAdd";
                                if (dgMain.SelectedRows.Count > 1) mnurejsp.Text = "Zarejestruj wybrane dokumenty";
                                else mnurejsp.Text = "Zarejestruj wybrany dokument";
                            }
                            else {
                                mnurejsp.Name = "mnurejspShow";
                                mnurejsp.Text = "Pokaż w rejestrze wybrany dokument";
                            }
                            mnurejsp.Click += DocsItemClickHandler;
                            cmsListaDokWZ.Items.Add(mnurejsp);

                            // The payments item appears only for a document that is already in the
                            // VAT register.
                            if (wiersz["ID_RejestrVATsp"] != System.DBNull.Value) {
                                mnurejsp = new ToolStripMenuItem();
                                mnurejsp.Tag = ID;
                                mnurejsp.Name = "mnurejspWplaty";
                                mnurejsp.Text = "Pokaż wpłaty wybranego dokumentu";
                                mnurejsp.Click += DocsItemClickHandler;
                                cmsListaDokWZ.Items.Add(mnurejsp);
                            }
                        }

                        // This separator is added unconditionally, even when MenuOznaczony is
                        // false, so the correction-note item always follows a separator.
                        cmsListaDokWZ.Items.Add(new System.Windows.Forms.ToolStripSeparator());

                        ToolStripMenuItem mnuNotaKor = new ToolStripMenuItem();
                        mnuNotaKor.Tag = ID;
                        mnuNotaKor.Name = "mnuNotaKor";
                        mnuNotaKor.Text = "Wygeneruj notę korygująca";
                        mnuNotaKor.Click += DocsItemClickHandler;
                        cmsListaDokWZ.Items.Add(mnuNotaKor);

                        // Service logins get one more item. It has no Tag, and its text refers to
                        // the marked rows rather than the clicked one.
                        if (lanroVio.CommonInfo.LoginType == lanroVio.TypesOfLogin.Serwis) {
                            ToolStripMenuItem mnusercorrections = new ToolStripMenuItem();
                            mnusercorrections.Name = "mnuserGenerujWZ4All";
                            mnusercorrections.Text = "Wygeneruj WZ dla zaznaczonych";
                            mnusercorrections.Click += DocsItemClickHandler;
                            cmsListaDokWZ.Items.Add(mnusercorrections);
                        }

                        // As in the KSeF branch, the clicked cell becomes current before the
                        // rebuilt menu opens at the cursor.
                        DataGridViewCell clickedCell = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
                        dgMain.CurrentCell = clickedCell;
                        Point point = dgMain.PointToClient(Cursor.Position);
                        cmsListaDokWZ.Show(dgMain, point);
                    }
                }
            }
        }
    }
}
