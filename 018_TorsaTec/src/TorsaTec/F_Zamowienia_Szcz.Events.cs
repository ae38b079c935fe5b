/*
 * Event handlers for a Windows Forms editor of one header record and the detail rows shown in
 * dgMain. Load runs first: it builds the summary strip under the grid and fills the lookup combo
 * boxes, including the status list. Shown then loads the record for _uid, keeps the stored Status
 * and DataPotwReal values, binds each header control to bs and checks the customer, delivery-place
 * and Awizo fields. Buttons, accelerator keys and Leave handlers call shared helpers such as
 * AddEdit, SaveHdrData, AddKlient and Wyszukaj_Klienta. Handlers that change a value write it
 * through drv and call bs.ResetCurrentItem so bound controls show it. Each Validating handler sets
 * an errorProv message and does nothing while isFormClosing is set.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;

using lanroVio;
using gnCommonControls;
using FRPrintingForm;
using ElteTec;

namespace TorsaTec {
    public partial class F_Zamowienia_Szcz : Form {

        #region Formularz
        /// <summary>
        /// Runs after Load, so cbStatusZam already has its data source when its SelectedValue
        /// binding is added below.
        /// </summary>
        private void F_Zamowienia_Szcz_Shown(object sender, EventArgs e) {
            frmSettings.ApplySettings(this);

            // LoadData must come first: dt is read right after it, and column MaxLength values
            // from dt cap several of the text boxes bound below.
            LoadData(_uid);

            if (dt.Rows.Count > 0) {
                // The Original row version gives the stored values even if the row already has
                // pending edits. A null Status becomes -1, and a null DataPotwReal leaves
                // dataPotwReal null; only the first row is read.
                status = dt.Rows[0]["Status", DataRowVersion.Original] == DBNull.Value ? (short)-1 : Convert.ToInt16(dt.Rows[0]["Status", DataRowVersion.Original]);
                if (dt.Rows[0]["DataPotwReal", DataRowVersion.Original] != DBNull.Value) {
                    dataPotwReal = (DateTime)dt.Rows[0]["DataPotwReal", DataRowVersion.Original];
                } else { dataPotwReal = null; }
            }

            ((Control)tbNrDokumentu).DataBindings.Add("Text", (object)this.bs, "Nr", true, DataSourceUpdateMode.OnPropertyChanged);
            ((Control)dtpDataZam).DataBindings.Add("Value", (object)this.bs, "Data", true, DataSourceUpdateMode.OnPropertyChanged);
            ((Control)tbTerminRealizacji).DataBindings.Add("Text", (object)this.bs, "TerminRealizacji", true, DataSourceUpdateMode.OnPropertyChanged);
            ((TextBoxBase)tbTerminRealizacji).MaxLength = 3;
            ((Control)tbNrPakietu).DataBindings.Add("Text", (object)this.bs, "NrPakietu", true, DataSourceUpdateMode.OnPropertyChanged);
            ((TextBoxBase)tbNrPakietu).MaxLength = 3;
            ((Control)tbSymbWl).DataBindings.Add("Text", (object)this.bs, "SymbWl", true, DataSourceUpdateMode.OnPropertyChanged);
            ((TextBoxBase)tbSymbWl).MaxLength = this.dt.Columns["SymbWl"].MaxLength;
            ((Control)tbNrZamKlienta).DataBindings.Add("Text", (object)this.bs, "NrZamKlienta", true, DataSourceUpdateMode.OnPropertyChanged);
            ((TextBoxBase)tbNrZamKlienta).MaxLength = this.dt.Columns["NrZamKlienta"].MaxLength;
            ((Control)cbStatusZam).DataBindings.Add("SelectedValue", (object)this.bs, "Status", true, DataSourceUpdateMode.OnPropertyChanged);
            ((Control)tbIDOdbiorcy).DataBindings.Add("Text", (object)this.bs, "IDOdbiorcy", true, DataSourceUpdateMode.OnPropertyChanged);
            ((Control)tbIDMiejscaDost).DataBindings.Add("Text", (object)this.bs, "IDMiejscaDost", true, DataSourceUpdateMode.OnPropertyChanged);
            ((Control)dtpPotwDataReal).DataBindings.Add("Value", (object)this.bs, "DataPotwReal", true, DataSourceUpdateMode.OnPropertyChanged);
            ((Control)dtpDataZak).DataBindings.Add("Value", (object)this.bs, "DataZak", true, DataSourceUpdateMode.OnPropertyChanged);
            ((Control)cbSposobZaplaty).DataBindings.Add("SelectedValue", (object)this.bs, "SposobZaplaty", true, DataSourceUpdateMode.OnPropertyChanged);
            ((Control)cbWaluta).DataBindings.Add("SelectedValue", (object)this.bs, "Waluta", true, DataSourceUpdateMode.OnPropertyChanged);
            ((Control)tbTerminZaplDni).DataBindings.Add("Text", (object)this.bs, "TerminZaplDni", true, DataSourceUpdateMode.OnPropertyChanged);
            ((TextBoxBase)tbTerminZaplDni).MaxLength = 3;
            ((Control)tbUwagi).DataBindings.Add("Text", (object)this.bs, "Uwagi", true, DataSourceUpdateMode.OnPropertyChanged);
            ((TextBoxBase)tbUwagi).MaxLength = this.dt.Columns["Uwagi"].MaxLength;
            ((Control)cbSpedycja).DataBindings.Add("SelectedValue", (object)this.bs, "ID_Spedytora", true, DataSourceUpdateMode.OnPropertyChanged);
            ((Control)tbAwizo).DataBindings.Add("Text", (object)this.bs, "NrAwizo", true, DataSourceUpdateMode.OnPropertyChanged);
            ((Control)chbKosztWysPoStronieOdb).DataBindings.Add("Checked", (object)this.bs, "KosztWysylkiOdbiorca", true, DataSourceUpdateMode.OnPropertyChanged);
            ((Control)chbFaktura).DataBindings.Add("Checked", (object)this.bs, "Faktura", true, DataSourceUpdateMode.OnPropertyChanged);
            ((Control)chbPobranie).DataBindings.Add("Checked", (object)this.bs, "Pobranie", true, DataSourceUpdateMode.OnPropertyChanged);
            ((Control)tbPakowanie).DataBindings.Add("Text", (object)this.bs, "Pakowanie", true, DataSourceUpdateMode.OnPropertyChanged);
            ((TextBoxBase)tbPakowanie).MaxLength = this.dt.Columns["Pakowanie"].MaxLength;
            ((Control)tbPrzeznaczenie).DataBindings.Add("Text", (object)this.bs, "Przeznaczenie", true, DataSourceUpdateMode.OnPropertyChanged);
            ((TextBoxBase)tbPrzeznaczenie).MaxLength = this.dt.Columns["Przeznaczenie"].MaxLength;
            ((Control)tbEMAIL).DataBindings.Add("Text", (object)this.bs, "KontaktowyEmail", true, DataSourceUpdateMode.OnPropertyChanged, (object)string.Empty);
            ((TextBoxBase)tbEMAIL).MaxLength = this.dt.Columns["KontaktowyEmail"].MaxLength;
            ((Control)tbTelefon).DataBindings.Add("Text", (object)this.bs, "Telefon", true, DataSourceUpdateMode.OnPropertyChanged, (object)string.Empty);
            ((TextBoxBase)tbTelefon).MaxLength = this.dt.Columns["Telefon"].MaxLength;
            ((Control)tbAktualizacja).DataBindings.Add("Text", (object)this.bs, "Aktualizacja");
            ((Control)tbUzytkownik).DataBindings.Add("Text", (object)this.bs, "Uzytkownik");

            if (((DataGridView)this.dgMain).Rows.Count > 0) {
                ((Control)this.dgMain).Focus();
            } else {
                ((Control)this.tbNrDokumentu).Focus();
            }

            ((Control)this.tbNrDokumentu).Focus();

            // These checks run after the bindings so they see the loaded IDs; SprawdzAwizo
            // receives false here.
            SprawdzOdbiorce();
            SprawdzMiejsceDostawy();
            SprawdzAwizo(false);

            // wysylajPotwierdzenia is true only when the ZamEMAIL/Wysylanie system variable equals
            // 1; any other value leaves it false.
            wysylajPotwierdzenia = FormSettingStore.GetSysVarsInt(CommonInfo.ModuleName, "ZamEMAIL", "Wysylanie", CommonInfo.ConnectionString)==1;
        }

        private void F_Zamowienia_Szcz_FormClosed(object sender, FormClosedEventArgs e) {
            // Saves the form settings on close, the counterpart of ApplySettings in Shown.
            frmSettings.SaveSettings(this);
        }
        private void chbMore_CheckedChanged(object sender, EventArgs e) {
            // Switches panTop between 477 and 186 pixels and swaps the caption and the imgList
            // image (index 1 when expanded, 0 when collapsed). Enter handlers of fields that may
            // be out of view tick this box so those fields are shown.
            if (this.chbMore.Checked) {
                ((Control)this.panTop).Height = 477;
                ((Control)this.chbMore).Text = "mniej...";
                ((ButtonBase)this.chbMore).Image = this.imgList.Images[1];
            } else {
                ((Control)this.panTop).Height = 186;
                ((Control)this.chbMore).Text = "więcej...";
                ((ButtonBase)this.chbMore).Image = this.imgList.Images[0];
            }
        }

        /// <summary>
        /// All three summary labels are made 21 pixels high to match panSuma; dgMain_Paint later
        /// sets their widths and positions under the value columns.
        /// </summary>
        private void F_Zamowienia_Szcz_Load(object sender, EventArgs e) {
            ((Control)this.panSuma).Height = 21;

            ((Control)this.lblTotal).Text = "Razem";
            ((Control)this.lblTotal).Height = ((Control)this.panSuma).Height;
            // AutoSize is turned off so that the width set in dgMain_Paint is kept instead of
            // being fitted to the text.
            lblTotal.AutoSize = false;
            lblTotal.BorderStyle = BorderStyle.Fixed3D;
            lblTotal.TextAlign = ContentAlignment.MiddleCenter;
            ((Control)this.lblTotal).BackColor = Color.LemonChiffon;
            ((Control)this.lblTotal).Font = new Font(((Control)this.lblTotal).Font, FontStyle.Bold);
            ((Control)this.panSuma).Controls.Add((Control)this.lblTotal);

            ((Control)this.lblTotalValueNet).Height = ((Control)this.panSuma).Height;
            lblTotalValueNet.BorderStyle = BorderStyle.Fixed3D;
            lblTotalValueNet.TextAlign = ContentAlignment.MiddleRight;
            ((Control)this.lblTotalValueNet).BackColor = ((Control)this.lblTotal).BackColor;
            ((Control)this.lblTotalValueNet).Font = new Font(((Control)this.lblTotalValueNet).Font, FontStyle.Bold);
            ((Control)this.panSuma).Controls.Add((Control)this.lblTotalValueNet);

            ((Control)this.lblTotalValueGros).Height = ((Control)this.panSuma).Height;
            lblTotalValueGros.BorderStyle = BorderStyle.Fixed3D;
            lblTotalValueGros.TextAlign = ContentAlignment.MiddleRight;
            ((Control)this.lblTotalValueGros).BackColor = ((Control)this.lblTotal).BackColor;
            ((Control)this.lblTotalValueGros).Font = new Font(((Control)this.lblTotalValueGros).Font, FontStyle.Bold);
            ((Control)this.panSuma).Controls.Add((Control)this.lblTotalValueGros);


            // The status list comes from toolSysVars rows in group ZamState, ordered by their
            // integer value, with ID as the primary key.
            LoadtslWaluta();
            LoadtslSposobyZaplat();
            LoadtslPPSPedycja();
            dtListaStatusow = CommonInfo.OpenSQLDataTable("select VAR_ValueI AS ID, VAR_VALUET AS Nazwa, Property from toolSysVars WHERE VAR_Group='ZamState' ORDER BY VAR_ValueI");
            dtListaStatusow.PrimaryKey = new DataColumn[] { dtListaStatusow.Columns["ID"] };
            cbStatusZam.ValueMember = "ID";
            cbStatusZam.DisplayMember = "Nazwa";
            // ValueMember and DisplayMember are set before DataSource, so the combo binds with
            // those members already chosen.
            cbStatusZam.DataSource = this.dtListaStatusow;
        }

        #endregion Formularz

        #region Ogolne
        /// <summary>
        /// panSzcz is enabled and focus moves to the grid only when SaveHdrData reports success. On
        /// failure the form stays unchanged.
        /// </summary>
        private void btnSaveHdrData_Click(object sender, EventArgs e) {
            if (SaveHdrData()) {
                ((Control)this.panSzcz).Enabled = true;
                ((Control)this.dgMain).Focus();
            }
        }

        private void btnExitForm_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// "O" goes with the customer field and "M" with the delivery-place field, as in the
        /// accelerator handling below.
        /// </summary>
        private void btnKlient_Click(object sender, EventArgs e) {
            this.Wyszukaj_Klienta("O");
        }

        private void btnKlientAdd_Click(object sender, EventArgs e) {
            this.AddKlient("O");
        }

        private void btnMiejsceDostawy_Click(object sender, EventArgs e) {
            Wyszukaj_Klienta("M");
        }

        private void btnAddMiejsceDost_Click(object sender, EventArgs e) {
            AddKlient("M");
        }

        /// <summary>
        /// Lets through only digits and control keys such as Backspace. With MaxLength 3 set in
        /// Shown, this field holds at most three digits; the two handlers below apply the same
        /// filter.
        /// </summary>
        private void tbTerminRealizacji_KeyPress(object sender, KeyPressEventArgs e) {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void terminZaplDniTextBox_KeyPress(object sender, KeyPressEventArgs e) {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void tbNrPakietu_KeyPress(object sender, KeyPressEventArgs e) {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        /// <summary>
        /// dtpDataDo becomes the date part of dtpDataZam plus the typed days. For example, day 10
        /// with 14 gives day 24. ParseOrDefault yields 0 for text that does not parse, so dtpDataDo
        /// then equals the order date.
        /// </summary>
        private void tbTerminRealizacji_Leave(object sender, EventArgs e) {
            int termin = tbTerminRealizacji.Text.ParseOrDefault(0);
            this.dtpDataDo.Value = ((DateTime)this.dtpDataZam.Value).Date.AddDays(termin);
        }

        /// <summary>
        /// This is the reverse of the handler above. The day difference between dtpDataDo and
        /// dtpDataZam is written to TerminRealizacji, and ResetCurrentItem shows it in
        /// tbTerminRealizacji.
        /// </summary>
        private void dtpDataDo_Leave(object sender, EventArgs e) {
            this.drv["TerminRealizacji"] = ((DateTime)this.dtpDataDo.Value - (DateTime)this.dtpDataZam.Value).TotalDays;
            this.bs.ResetCurrentItem();
        }

        /// <summary>
        /// The new value from GetNewNrZam goes in through drv, and ResetCurrentItem refreshes the
        /// bound number box. The Refresh accelerator repeats this.
        /// </summary>
        private void btnNrZam_Click(object sender, EventArgs e) {
            this.drv["Nr"] = GetNewNrZam();
            this.bs.ResetCurrentItem();
        }

        /// <summary>
        /// WriteValue first pushes the typed ID into the row. If IDMiejscaDost is null or 0 and the
        /// customer ID is positive, the customer ID is copied as the delivery place. ReadValue then
        /// shows it in its box and SprawdzMiejsceDostawy checks it. SetIDOdbiorcaInfo runs in every
        /// case.
        /// </summary>
        private void tbIDOdbiorcy_Leave(object sender, EventArgs e) {
            this.tbIDOdbiorcy.DataBindings[0].WriteValue();
            if (this.drv["IDMiejscaDost"] == DBNull.Value || Convert.ToInt32(this.drv["IDMiejscaDost"]) == 0) {
                if (this.tbIDOdbiorcy.TextAsInt() > 0) {
                    this.drv["IDMiejscaDost"] = this.tbIDOdbiorcy.TextAsInt();
                    this.tbIDMiejscaDost.DataBindings[0].ReadValue();
                    SprawdzMiejsceDostawy();
                }
            }
            SetIDOdbiorcaInfo();
        }

        /// <summary>
        /// An empty box sets IDMiejscaDost to DBNull in the row before the binding writes the
        /// field.
        /// </summary>
        private void tbIDMiejscaDost_Leave(object sender, EventArgs e) {
            if (this.tbIDMiejscaDost.TextLength == 0) {
                this.drv["IDMiejscaDost"] = DBNull.Value;
            }
            this.tbIDMiejscaDost.DataBindings[0].WriteValue();
        }

        private void dtpDataZam_Leave(object sender, EventArgs e) {
        }

        /// <summary>
        /// The pressed keys are looked up in Parametry.accelHash and dispatched on the mapped
        /// action, often depending on which field has focus. Any mapped key is then marked handled
        /// and suppressed, even when the focused field has no action for it. Unmapped keys pass
        /// through unchanged.
        /// </summary>
        private void F_Zamowienia_Szcz_KeyDown(object sender, KeyEventArgs e) {
            e.SuppressKeyPress = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(key)) {
                switch ((Accelerators)Parametry.accelHash[e.KeyData]) {

                    // Refresh regenerates the number only while the number box has focus.
                    case Accelerators.Refresh:
                        if (this.tbNrDokumentu.Focused) {
                            this.drv["Nr"] = GetNewNrZam();
                            this.bs.ResetCurrentItem();
                        }
                        break;
                    // InsertDict calls the add helper that matches the focused field. For the
                    // carrier combo it passes -1, the same value btnAddSpedytor_Click uses.
                    case Accelerators.InsertDict:
                        if (this.tbIDOdbiorcy.Focused) {
                            this.AddKlient("O");
                        } else if (this.tbIDMiejscaDost.Focused) {
                            this.AddKlient("M");
                        } else if (this.cbSpedycja.Focused) {
                            DodajSpedytora(-1);
                        } else if(this.tbAwizo.Focused) {
                            Dodaj_Awizo();
                        }
                        break;
                    // Search opens the lookup that matches the focused field. It does nothing when
                    // none of the three fields has focus.
                    case Accelerators.Search:
                        if (this.tbIDOdbiorcy.Focused) {
                            Wyszukaj_Klienta("O");
                        } else if (this.tbIDMiejscaDost.Focused) {
                            Wyszukaj_Klienta("M");
                        } else if (this.tbAwizo.Focused) {
                            Wyszukaj_Awizo();
                        }


                        break;
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    // Insert always calls AddEdit(true), whichever control has focus, like btnAdd.
                    case Accelerators.Insert:
                        AddEdit(true);
                        break;
                    // On the carrier combo, Edit passes the selected ID, or -1 when nothing is
                    // selected. Anywhere else it calls AddEdit(false), as btnEdit and a grid
                    // double click do.
                    case Accelerators.Edit:
                        if (this.cbSpedycja.Focused) {
                            int id_spedycji = this.cbSpedycja.SelectedItem == null ? -1 : (int)cbSpedycja.SelectedValue;
                            DodajSpedytora(id_spedycji);
                        } else {
                            AddEdit(false);
                        }
                        break;
                    case Accelerators.Filter:
                        this.FilterIt();
                        break;
                    case Accelerators.Save:
                        SaveHdrData();
                        break;
                    case Accelerators.Delete:
                        this.DeleteIt();
                        break;
                    case Accelerators.Print:
                        this.PrintIt();
                        break;
                }
                e.SuppressKeyPress = true;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Expands the top panel first when the field is out of view. The suggestion list is
        /// rebuilt on every entry from all distinct non-null Pakowanie values in tblZamowienia. Any
        /// error is swallowed and leaves the previous suggestions in place.
        /// </summary>
        private void tbPakowanie_Enter(object sender, EventArgs e) {
            if (!CommonInfo.IsControlVisibleToUser(this.tbPakowanie)) {
                this.chbMore.Checked = true;
            }
            try {
                DataTable dt = CommonInfo.OpenSQLDataTable("SELECT distinct Pakowanie FROM tblZamowienia WHERE Pakowanie IS NOT NULL");
                AutoCompleteStringCollection col = new AutoCompleteStringCollection();

                for (int i = 0; i < dt.Rows.Count; i++) {
                    col.Add(Convert.ToString(dt.Rows[i]["Pakowanie"]));
                }
                this.tbPakowanie.AutoCompleteCustomSource = col;
            } catch { }
        }

        /// <summary>
        /// Works like tbPakowanie_Enter, but for the distinct non-null Przeznaczenie values.
        /// </summary>
        private void tbPrzeznaczenie_Enter(object sender, EventArgs e) {
            if (!CommonInfo.IsControlVisibleToUser(this.cbSpedycja)) {
                this.chbMore.Checked = true;
            }
            try {
                DataTable dt = CommonInfo.OpenSQLDataTable("SELECT distinct Przeznaczenie FROM tblZamowienia WHERE Przeznaczenie IS NOT NULL");
                AutoCompleteStringCollection col = new AutoCompleteStringCollection();

                for (int i = 0; i < dt.Rows.Count; i++) {
                    col.Add(Convert.ToString(dt.Rows[i]["Przeznaczenie"]));
                }
                this.tbPrzeznaczenie.AutoCompleteCustomSource = col;
            } catch { }
        }

        private void dgMain_DoubleClick(object sender, EventArgs e) {
            AddEdit(false);
        }

        /// <summary>
        /// The totals are recomputed on every grid paint by summing the net and gross cells and
        /// skipping DBNull. They are shown with N2 formatting: two decimals, grouped by the current
        /// culture.
        /// </summary>
        private void dgMain_Paint(object sender, PaintEventArgs e) {
            decimal totalValueNetto = 0;
            decimal totalValueBrutto = 0;


            for (int i = 0; i < this.dgMain.Rows.Count; i++) {
                if (this.dgMain.Rows[i].Cells[this.dgcWartoscNetto.Index].Value != DBNull.Value) {
                    totalValueNetto += Convert.ToDecimal(this.dgMain[this.dgcWartoscNetto.Index, i].Value);
                }
                if (this.dgMain.Rows[i].Cells[this.dgcWartoscBrutto.Index].Value != DBNull.Value) {
                    totalValueBrutto += Convert.ToDecimal(this.dgMain[this.dgcWartoscBrutto.Index, i].Value);
                }
            }
            this.lblTotalValueNet.Text = totalValueNetto.ToString("N2");
            this.lblTotalValueGros.Text = totalValueBrutto.ToString("N2");

            // lblTotal spans from the grid's left edge to the end of the column just before the
            // net column. For example, that column's header at X=300 and 100 wide gives a width of
            // 400. A column scrolled out of view yields an empty rectangle, so X is 0.
            int w = this.dgMain.GetCellDisplayRectangle(this.dgcWartoscNetto.Index - 1, -1, true).Location.X;
            this.lblTotal.Width = this.dgMain.Columns[this.dgcWartoscNetto.Index - 1].Width + w;
            this.lblTotal.Location = new Point(0, 0);

            this.lblTotalValueNet.Width = this.dgMain.Columns[this.dgcWartoscNetto.Index].Width;
            // The net label sits under the net column header. The gross label is placed right
            // after it, so the layout expects the gross column to directly follow the net column.
            w = this.dgMain.GetCellDisplayRectangle(this.dgcWartoscNetto.Index, -1, true).Location.X;
            this.lblTotalValueNet.Location = new Point(w, 0);
            this.lblTotalValueGros.Width = this.dgMain.Columns[this.dgcWartoscBrutto.Index].Width;
            this.lblTotalValueGros.Location = new Point(w + this.lblTotalValueNet.Width, 0);
        }
        #endregion Ogolne


        #region Spedycja
        /// <summary>
        /// Passes -1, as the InsertDict key does on the carrier combo.
        /// </summary>
        private void btnAddSpedytor_Click(object sender, EventArgs e) {
            this.DodajSpedytora(-1);
        }

        /// <summary>
        /// Expands the top panel when the carrier combo is out of view, as the other Enter handlers
        /// do for their fields.
        /// </summary>
        private void cbSpedycja_Enter(object sender, EventArgs e) {
            if (!CommonInfo.IsControlVisibleToUser(this.cbSpedycja)) {
                this.chbMore.Checked = true;
            }
        }

        #endregion Spedycja

        private void tbEMAIL_Enter(object sender, EventArgs e) {
            if (!CommonInfo.IsControlVisibleToUser(this.tbEMAIL)) {
                this.chbMore.Checked = true;
            }
        }

        private void btnAddRabat_Click(object sender, EventArgs e) {
            AddRabat(false);
        }

        private void btnAddRabatKaskadowo_Click(object sender, EventArgs e) {
            AddRabat(true);
        }

        /// <summary>
        /// Does nothing if the payer ID derived from the customer is 0 or there is no current
        /// detail row. After one confirmation, each row's UpustProcent is set to BiezacyUpust for
        /// its WK, Indeks and that payer. Each row is written straight to tblZamowieniaSzcz, not
        /// through the binding source.
        /// </summary>
        private void btnZresetujRabat_Click(object sender, EventArgs e) {

            int idklienta = P88Obrot_HelpersClass.PodajIDPlatnika(this.tbIDOdbiorcy.TextAsInt());
            if (idklienta == 0) return; // jak nie to wychodzimy
            if (this.bsDetail.Current == null) return;

            // The current row's UID is kept so LoadDetailData can reselect that row after the
            // reload.
            Guid currID = (Guid)((DataRowView)bsDetail.Current)["UID"];

            if (MessageBox.Show("Czy na pewno chcesz ustawić na wszystkich pozycjach domyślne rabaty klienta?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes) {
                for (int i = 0; i < this.bsDetail.Count; i++) {
                    decimal upust = P88Obrot_HelpersClass.BiezacyUpust(Convert.ToInt16(((DataRowView)bsDetail[i])["WK"]), Convert.ToString(((DataRowView)bsDetail[i])["Indeks"]), idklienta);
                    // InvariantCulture with "0.00" gives a dot separator in the SQL text whatever
                    // the user's culture. For example, 12.5 becomes 12.50.
                    CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE tblZamowieniaSzcz SET UpustProcent={0} WHERE UID='{1}'", upust.ToString("0.00", CultureInfo.InvariantCulture), (Guid)((DataRowView)bsDetail[i])["UID"]));
                }
                LoadDetailData(_uid, currID);
            }
        }

        private void btnKlientInfo_Click(object sender, EventArgs e) {
            // The button's existing tooltip text is shown on click for 10000 ms, without waiting
            // for a hover.
            int duration = 10000; // milliseconds
            toolTip.Show(this.toolTip.GetToolTip(btnKlientInfo), btnKlientInfo, duration);
        }

        private void btnAdd_Click(object sender, EventArgs e) {
            AddEdit(true);
        }

        private void btnEdit_Click(object sender, EventArgs e) {
            AddEdit(false);
        }

        private void btnDelete_Click(object sender, EventArgs e) {
            DeleteIt();
        }

        private void btnFilter_Click(object sender, EventArgs e) {
            FilterIt();
        }

        private void btnPrint_Zamowienie_Click(object sender, EventArgs e) {
            PrintIt();
        }

        private void btnPrint_Receptura_Click(object sender, EventArgs e) {
            // Closes an already open F_PrintFR before the new one is created.
            lanroVio.CommonInfo.FindFormOpen<F_PrintFR>()?.Close();

            DataRowView dr = (DataRowView)this.bsDetail.Current;
            if (dr == null) {
                return;
            }
            // Finds the newest tblReceptury row for the current line's WK and Indeks that is valid
            // on the order date. It must start on or before that date and not end before it; a
            // null DataSkreslenia counts as still valid. The date is formatted yyyyMMdd, and
            // single quotes in Indeks are doubled for the SQL literal.
            string dataStr = ((DateTime)this.dtpDataZam.Value).ToString("yyyyMMdd");
            object obj = CommonInfo.ReturnSingleValueFromSQL($"select TOP 1 UID from tblReceptury WHERE WK={Convert.ToInt16(dr["WK"])} AND Indeks='{Convert.ToString(dr["Indeks"]).Replace("'", "''")}' AND " +
                $"DataZalozenia<='{dataStr}' AND ISNULL(DataSkreslenia ,'{dataStr}')>='{dataStr}' ORDER By DataZalozenia DESC");
            // With no matching row the user is told, and nothing opens.
            if (obj == null) {
                MessageBox.Show("Nie znaleziono receptury", "Uwaga");
                return;
            }
            F_PrintFR frmFRPrint = new F_PrintFR(F_PrintFR.zest.ListaElementow) {
                MdiParent = this.MdiParent,
                CurrShortID = Convert.ToInt16(dr["WK"]),
                CurrTextID = Convert.ToString(dr["Indeks"]),
                CurrName = Convert.ToString(dr["Nazwa"])
            };
            // The quantity passed on is ordered minus realised, with DBNull counted as 0 and the
            // result never below 0. For example, 10 ordered and 4 realised gives 6; 3 ordered and
            // 5 realised gives 0.
            decimal ilzam = 0;
            decimal ilwyk = 0;
            if (dr["IloscZamawiana"] != DBNull.Value) {
                ilzam = Convert.ToDecimal(dr["IloscZamawiana"]);
            }
            if (dr["IloscZrealizowana"] != DBNull.Value) {
                ilwyk = Convert.ToDecimal(dr["IloscZrealizowana"]);
            }
            frmFRPrint.CurrDecimalValue = (ilzam - ilwyk) < 0 ? 0 : (ilzam - ilwyk);
            frmFRPrint.CurrGUID = (Guid)obj;
            frmFRPrint.Show();
        }

        private void btnExportToCSV_Click(object sender, EventArgs e) {
            // Exports the grid contents with a semicolon as the field separator.
            CommonInfo.ExtractDatagridToCSV(dgMain, ";", false, true, false, false);
        }

        private void btnWeight_Click(object sender, EventArgs e) {
            // Runs only for a record that has a UID. The dialog gets the number both as text and
            // as an integer and is disposed by the using block.
            if (_uid != Guid.Empty) {
                using (F_WagaPrzeliczeniowa frm = new F_WagaPrzeliczeniowa(this.tbNrDokumentu.Text, this.tbNrDokumentu.TextAsInt(), F_WagaPrzeliczeniowa.TypDok.ZamKlienta)) {
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Empty text is rejected and focus stays in the box. A positive number is rejected if any
        /// other tblZamowienia row (UID other than _uid) already has it. Zero and negative values
        /// skip the duplicate check.
        /// </summary>
        private void tbNrDokumentu_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            if (isFormClosing) return;
            if (this.tbNrDokumentu.Text.Length == 0) {
                e.Cancel = true;
                errorProv.SetError(this.tbNrDokumentu, "Wygeneruj numer lub wpisz 0 dla automatycznego nadania numeru!!");
                return;
            }
            int curNr = tbNrDokumentu.TextAsInt();
            e.Cancel = false;
            if (curNr > 0 && Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT COUNT(*) FROM tblZamowienia WHERE UID<>'{_uid}' AND Nr={tbNrDokumentu.TextAsInt()}")) > 0) {
                e.Cancel = true;
                errorProv.SetError(this.tbNrDokumentu, "Taki numer już istnieje!!");

            }
        }

        /// <summary>
        /// Validated fires only when Validating did not cancel, so this handler and the ones like
        /// it below clear the error message.
        /// </summary>
        private void tbNrDokumentu_Validated(object sender, EventArgs e) {
            errorProv.SetError(this.tbNrDokumentu, string.Empty);
        }

        private void tbIDOdbiorcy_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            if (isFormClosing) return;
            // Validity comes from SprawdzOdbiorce; when it returns false, focus stays in the box
            // and the error is shown.
            e.Cancel = !SprawdzOdbiorce();
            if (e.Cancel) {
                errorProv.SetError(this.tbIDOdbiorcy, "Nie wybrano prawidłowego ID Odbiorcy");
            }
        }

        private void tbIDOdbiorcy_Validated(object sender, EventArgs e) {
            errorProv.SetError(this.tbIDOdbiorcy, string.Empty);
        }

        private void tbIDMiejscaDost_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            if (isFormClosing) return;
            e.Cancel = false;
            // An empty delivery place is accepted; only non-empty text goes through
            // SprawdzMiejsceDostawy.
            if (this.tbIDMiejscaDost.TextLength != 0) {
                e.Cancel = !SprawdzMiejsceDostawy();
                if (e.Cancel) {
                    errorProv.SetError(this.tbIDMiejscaDost, "Nie wybrano prawidłowego ID Miejsca dostawy");
                }
            }
        }

        private void tbIDMiejscaDost_Validated(object sender, EventArgs e) {
            errorProv.SetError(this.tbIDMiejscaDost, string.Empty);
        }

        private void cbStatusZam_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            if (isFormClosing) return;
            // The status is invalid when no item is selected in the combo.
            e.Cancel = this.cbStatusZam.SelectedItem == null;
            if (e.Cancel) {
                errorProv.SetError(this.cbStatusZam, "Nie wybrano prawidłowego statusu");
            }
        }

        private void cbStatusZam_Validated(object sender, EventArgs e) {
            errorProv.SetError(this.cbStatusZam, string.Empty);
        }

        private void tbTerminRealizacji_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            if (isFormClosing) return;
            // Only emptiness is checked here, since the KeyPress filter already limits the box to
            // digits.
            e.Cancel = tbTerminRealizacji.TextLength == 0;
            if (e.Cancel) {
                errorProv.SetError(this.tbTerminRealizacji, "Termin realizacji jest wymagany");
            }
        }

        private void tbTerminRealizacji_Validated(object sender, EventArgs e) {
            errorProv.SetError(this.tbTerminRealizacji, string.Empty);
        }


    }
}
