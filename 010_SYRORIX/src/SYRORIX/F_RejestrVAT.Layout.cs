/*
 * Builds part of the VAT register form layout: the invoice, counterparty and date fields, plus the
 * JPK-VAT marking checkboxes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text.Json;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using System.Text;
using TalnoNor;

namespace SYRORIX
{
    public partial class F_RejestrVAT : Form
    {
        /// <summary>
        /// The counterparty buttons set CausesValidation false, so clicking them does not run the
        /// Validating handlers of the focused field.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_RejestrVAT));
            this.panDatyW.Controls.Add(this.lblWyst);
            this.panDatyW.Dock = System.Windows.Forms.DockStyle.Top;
            this.panDatyW.Location = new System.Drawing.Point(0, 233);
            this.panDatyW.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panDatyW.Name = "panDatyW";
            this.panDatyW.Size = new System.Drawing.Size(796, 32);
            this.panDatyW.TabIndex = 5;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label21.ForeColor = System.Drawing.Color.Red;
            this.label21.Location = new System.Drawing.Point(586, 9);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(135, 17);
            this.label21.TabIndex = 4;
            this.label21.Text = "Podzielona płatność";
            // 
            // cbPP
            // 
            this.cbPP.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPP.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPP.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbPP.FocusedForeColor = System.Drawing.Color.Black;
            this.cbPP.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbPP.ForeColor = System.Drawing.Color.Red;
            this.cbPP.FormattingEnabled = true;
            this.cbPP.Items.AddRange(new object[] {
            "BILANSOWO",
            "KOSZTOWO",
            "INACZEJ"});
            this.cbPP.Location = new System.Drawing.Point(724, 3);
            this.cbPP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbPP.Name = "cbPP";
            this.cbPP.Size = new System.Drawing.Size(65, 27);
            this.cbPP.TabIndex = 5;
            this.cbPP.SelectedIndexChanged += new System.EventHandler(this.cbPP_SelectedIndexChanged);
            // 
            // dtpDataSprz
            // 
            this.dtpDataSprz.AllowNull = false;
            this.dtpDataSprz.CustomFormat = "dd-MM-yyyy";
            this.dtpDataSprz.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataSprz.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataSprz.Location = new System.Drawing.Point(450, 3);
            this.dtpDataSprz.Name = "dtpDataSprz";
            this.dtpDataSprz.ShowWeekNumbers = false;
            this.dtpDataSprz.Size = new System.Drawing.Size(130, 26);
            this.dtpDataSprz.TabIndex = 3;
            this.dtpDataSprz.Value = new DateTime(2026, 7, 30, 0, 0, 0, 0);
            this.dtpDataSprz.Leave += new System.EventHandler(this.dtpDataSprz_Leave);
            this.dtpDataSprz.Validating += new CancelEventHandler(this.dtpDataSprz_Validating);
            this.dtpDataSprz.Validated += new System.EventHandler(this.dtpDataSprz_Validated);
            // 
            // lblDost
            // 
            this.lblDost.AutoSize = true;
            this.lblDost.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDost.Location = new System.Drawing.Point(304, 9);
            this.lblDost.Name = "lblDost";
            this.lblDost.Size = new System.Drawing.Size(138, 17);
            this.lblDost.TabIndex = 2;
            this.lblDost.Text = "Data dostawy /usługi";
            // 
            // dtpDataWyst
            // 
            this.dtpDataWyst.AllowNull = false;
            this.dtpDataWyst.CustomFormat = "dd-MM-yyyy";
            this.dtpDataWyst.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataWyst.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataWyst.Location = new System.Drawing.Point(160, 3);
            this.dtpDataWyst.Name = "dtpDataWyst";
            this.dtpDataWyst.ShowWeekNumbers = false;
            this.dtpDataWyst.Size = new System.Drawing.Size(130, 26);
            this.dtpDataWyst.TabIndex = 1;
            this.dtpDataWyst.Value = new DateTime(2026, 7, 30, 0, 0, 0, 0);
            this.dtpDataWyst.Leave += new System.EventHandler(this.dtpDataWyst_Leave);
            this.dtpDataWyst.Validating += new CancelEventHandler(this.dtpDataWyst_Validating);
            this.dtpDataWyst.Validated += new System.EventHandler(this.dtpDataWyst_Validated);
            // 
            // lblWyst
            // 
            this.lblWyst.AutoSize = true;
            this.lblWyst.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblWyst.Location = new System.Drawing.Point(8, 9);
            this.lblWyst.Name = "lblWyst";
            this.lblWyst.Size = new System.Drawing.Size(116, 17);
            this.lblWyst.TabIndex = 0;
            this.lblWyst.Text = "Data wystawienia";
            // 
            // panKontrahent
            // 
            this.panKontrahent.Controls.Add(this.lblNIP);
            this.panKontrahent.Controls.Add(this.btnAddKlient);
            this.panKontrahent.Controls.Add(this.lblKontr);
            this.panKontrahent.Controls.Add(this.tbKontr);
            this.panKontrahent.Controls.Add(this.btnKontrahent);
            this.panKontrahent.Dock = System.Windows.Forms.DockStyle.Top;
            this.panKontrahent.Location = new System.Drawing.Point(0, 173);
            this.panKontrahent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panKontrahent.Name = "panKontrahent";
            this.panKontrahent.Size = new System.Drawing.Size(796, 60);
            this.panKontrahent.TabIndex = 4;
            // 
            // lblNIP
            // 
            this.lblNIP.AutoSize = true;
            this.lblNIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNIP.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lblNIP.Location = new System.Drawing.Point(497, 9);
            this.lblNIP.Name = "lblNIP";
            this.lblNIP.Size = new System.Drawing.Size(30, 17);
            this.lblNIP.TabIndex = 3;
            this.lblNIP.Text = "NIP";
            // 
            // btnAddKlient
            // 
            this.btnAddKlient.CausesValidation = false;
            this.btnAddKlient.FlatAppearance.BorderSize = 0;
            this.btnAddKlient.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddKlient.Image = ((System.Drawing.Image)(resources.GetObject("btnAddKlient.Image")));
            this.btnAddKlient.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddKlient.Location = new System.Drawing.Point(129, 5);
            this.btnAddKlient.Name = "btnAddKlient";
            this.btnAddKlient.Size = new System.Drawing.Size(24, 23);
            this.btnAddKlient.TabIndex = 1;
            this.btnAddKlient.TabStop = false;
            this.btnAddKlient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddKlient.UseVisualStyleBackColor = true;
            this.btnAddKlient.Click += new System.EventHandler(this.btnAddKlient_Click);
            // 
            // lblKontr
            // 
            this.lblKontr.AutoSize = true;
            this.lblKontr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKontr.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lblKontr.Location = new System.Drawing.Point(162, 35);
            this.lblKontr.Name = "lblKontr";
            this.lblKontr.Size = new System.Drawing.Size(128, 17);
            this.lblKontr.TabIndex = 4;
            this.lblKontr.Text = "nazwa kontrahenta";
            // 
            // tbKontr
            // 
            this.tbKontr.AutoSelectText = true;
            this.tbKontr.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKontr.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKontr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKontr.Hint = null;
            this.tbKontr.HintForeColor = System.Drawing.Color.Gray;
            this.tbKontr.Location = new System.Drawing.Point(160, 3);
            this.tbKontr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbKontr.Name = "tbKontr";
            this.tbKontr.Size = new System.Drawing.Size(316, 26);
            this.tbKontr.TabIndex = 2;
            this.tbKontr.Leave += new System.EventHandler(this.tbKontr_Leave);
            this.tbKontr.Validating += new CancelEventHandler(this.tbKontr_Validating);
            this.tbKontr.Validated += new System.EventHandler(this.tbKontr_Validated);
            // 
            // btnKontrahent
            // 
            this.btnKontrahent.CausesValidation = false;
            this.btnKontrahent.FlatAppearance.BorderSize = 0;
            this.btnKontrahent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKontrahent.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnKontrahent.Image = ((System.Drawing.Image)(resources.GetObject("btnKontrahent.Image")));
            this.btnKontrahent.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKontrahent.Location = new System.Drawing.Point(3, 3);
            this.btnKontrahent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKontrahent.Name = "btnKontrahent";
            this.btnKontrahent.Size = new System.Drawing.Size(110, 28);
            this.btnKontrahent.TabIndex = 0;
            this.btnKontrahent.TabStop = false;
            this.btnKontrahent.Text = "&Kontrahent";
            this.btnKontrahent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKontrahent.UseVisualStyleBackColor = true;
            this.btnKontrahent.Click += new System.EventHandler(this.btnKontrahent_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cbTyp);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 141);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(796, 32);
            this.panel2.TabIndex = 3;
            // 
            // cbTyp
            // 
            this.cbTyp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbTyp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTyp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTyp.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTyp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbTyp.FormattingEnabled = true;
            this.cbTyp.Items.AddRange(new object[] {
            "BILANSOWO",
            "KOSZTOWO",
            "INACZEJ"});
            this.cbTyp.Location = new System.Drawing.Point(160, 3);
            this.cbTyp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbTyp.Name = "cbTyp";
            this.cbTyp.Size = new System.Drawing.Size(526, 27);
            this.cbTyp.TabIndex = 1;
            this.cbTyp.SelectedIndexChanged += new System.EventHandler(this.cbTyp_SelectedIndexChanged);
            this.cbTyp.Leave += new System.EventHandler(this.cbTyp_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(9, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 17);
            this.label2.TabIndex = 0;
            this.label2.Text = "Typ";
            // 
            // panFaktura
            // 
            this.panFaktura.Controls.Add(this.cbOznKSeF);
            this.panFaktura.Controls.Add(this.mtbNrKSeF);
            this.panFaktura.Controls.Add(this.label3);
            this.panFaktura.Controls.Add(this.tbFaktura);
            this.panFaktura.Controls.Add(this.chMP);
            this.panFaktura.Controls.Add(this.lblFaktura);
            this.panFaktura.Dock = System.Windows.Forms.DockStyle.Top;
            this.panFaktura.Location = new System.Drawing.Point(0, 72);
            this.panFaktura.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panFaktura.Name = "panFaktura";
            this.panFaktura.Size = new System.Drawing.Size(796, 69);
            this.panFaktura.TabIndex = 2;
            // 
            // cbOznKSeF
            // 
            this.cbOznKSeF.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbOznKSeF.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbOznKSeF.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbOznKSeF.FocusedForeColor = System.Drawing.Color.Black;
            this.cbOznKSeF.FormattingEnabled = true;
            this.cbOznKSeF.Location = new System.Drawing.Point(90, 34);
            this.cbOznKSeF.Name = "cbOznKSeF";
            this.cbOznKSeF.Size = new System.Drawing.Size(64, 28);
            this.cbOznKSeF.TabIndex = 4;
            this.cbOznKSeF.SelectedValueChanged += new System.EventHandler(this.cbOznKSeF_SelectedValueChanged);
            // 
            // mtbNrKSeF
            // 
            this.mtbNrKSeF.HidePromptOnLeave = true;
            this.mtbNrKSeF.Location = new System.Drawing.Point(160, 34);
            this.mtbNrKSeF.Mask = this._KSEFmask;
            this.mtbNrKSeF.Name = "mtbNrKSeF";
            this.mtbNrKSeF.Size = new System.Drawing.Size(366, 26);
            this.mtbNrKSeF.TabIndex = 5;
            this.mtbNrKSeF.Validating += new CancelEventHandler(this.mtbNrKSeF_Validating);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(8, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 17);
            this.label3.TabIndex = 3;
            this.label3.Text = "Nr KSeF";
            // 
            // tbFaktura
            // 
            this.tbFaktura.AutoSelectText = false;
            this.tbFaktura.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbFaktura.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbFaktura.FocusedForeColor = System.Drawing.Color.Black;
            this.tbFaktura.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbFaktura.Hint = null;
            this.tbFaktura.HintForeColor = System.Drawing.Color.Gray;
            this.errorProv.SetIconAlignment(this.tbFaktura, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbFaktura.Location = new System.Drawing.Point(160, 3);
            this.tbFaktura.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbFaktura.Name = "tbFaktura";
            this.tbFaktura.Size = new System.Drawing.Size(326, 26);
            this.tbFaktura.TabIndex = 1;
            this.tbFaktura.Validating += new CancelEventHandler(this.tbFaktura_Validating);
            this.tbFaktura.Validated += new System.EventHandler(this.tbFaktura_Validated);
            // 
            // chMP
            // 
            this.chMP.AutoSize = true;
            this.chMP.Location = new System.Drawing.Point(524, 3);
            this.chMP.Name = "chMP";
            this.chMP.Size = new System.Drawing.Size(140, 24);
            this.chMP.TabIndex = 2;
            this.chMP.Text = "Metoda kasowa";
            this.chMP.ThreeState = true;
            this.chMP.UseVisualStyleBackColor = true;
            this.chMP.Click += new System.EventHandler(this.chMP_Click);
            this.chMP.Leave += new System.EventHandler(this.chMP_Leave);
            // 
            // lblFaktura
            // 
            this.lblFaktura.AutoSize = true;
            this.lblFaktura.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFaktura.Location = new System.Drawing.Point(8, 9);
            this.lblFaktura.Name = "lblFaktura";
            this.lblFaktura.Size = new System.Drawing.Size(141, 17);
            this.lblFaktura.TabIndex = 0;
            this.lblFaktura.Text = "Nr faktury / rachunku";
            // 
            // panRej
            // 
            this.panRej.Controls.Add(this.cbRej);
            this.panRej.Controls.Add(this.label12);
            this.panRej.Dock = System.Windows.Forms.DockStyle.Top;
            this.panRej.Location = new System.Drawing.Point(0, 40);
            this.panRej.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panRej.Name = "panRej";
            this.panRej.Size = new System.Drawing.Size(796, 32);
            this.panRej.TabIndex = 1;
            // 
            // cbRej
            // 
            this.cbRej.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbRej.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbRej.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRej.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbRej.FocusedForeColor = System.Drawing.Color.Black;
            this.cbRej.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbRej.FormattingEnabled = true;
            this.cbRej.Items.AddRange(new object[] {
            "BILANSOWO",
            "KOSZTOWO",
            "INACZEJ"});
            this.cbRej.Location = new System.Drawing.Point(160, 3);
            this.cbRej.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbRej.Name = "cbRej";
            this.cbRej.Size = new System.Drawing.Size(526, 27);
            this.cbRej.TabIndex = 1;
            this.cbRej.SelectedIndexChanged += new System.EventHandler(this.cbRej_SelectedIndexChanged);
            this.cbRej.Leave += new System.EventHandler(this.cbRej_Leave);
            this.cbRej.Validating += new CancelEventHandler(this.cbRej_Validating);
            this.cbRej.Validated += new System.EventHandler(this.cbRej_Validated);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label12.Location = new System.Drawing.Point(9, 8);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 17);
            this.label12.TabIndex = 0;
            this.label12.Text = "Rejestr";
            // 
            // panTresc
            // 
            this.panTresc.BackColor = System.Drawing.Color.FloralWhite;
            this.panTresc.Controls.Add(this.btnCheckVIES);
            this.panTresc.Controls.Add(this.chbPodatnikUE);
            this.panTresc.Controls.Add(this.imgVATUEStatus);
            this.panTresc.Controls.Add(this.lblStatusVATUE);
            this.panTresc.Controls.Add(this.imgVATStatus);
            this.panTresc.Controls.Add(this.lblStatusVAT);
            this.panTresc.Controls.Add(this.btnCheckKAS);
            this.panTresc.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTresc.Location = new System.Drawing.Point(0, 0);
            this.panTresc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panTresc.Name = "panTresc";
            this.panTresc.Size = new System.Drawing.Size(796, 40);
            this.panTresc.TabIndex = 0;
            // 
            // btnCheckVIES
            // 
            this.btnCheckVIES.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCheckVIES.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnCheckVIES.Image = ((System.Drawing.Image)(resources.GetObject("btnCheckVIES.Image")));
            this.btnCheckVIES.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCheckVIES.Location = new System.Drawing.Point(695, 7);
            this.btnCheckVIES.Name = "btnCheckVIES";
            this.btnCheckVIES.Size = new System.Drawing.Size(94, 25);
            this.btnCheckVIES.TabIndex = 4;
            this.btnCheckVIES.Text = "Spr. w VIES";
            this.btnCheckVIES.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCheckVIES.UseVisualStyleBackColor = true;
            this.btnCheckVIES.Click += new System.EventHandler(this.btnCheckVIES_Click);
            // 
            // chbPodatnikUE
            // 
            this.chbPodatnikUE.AutoSize = true;
            this.chbPodatnikUE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chbPodatnikUE.Location = new System.Drawing.Point(253, 12);
            this.chbPodatnikUE.Name = "chbPodatnikUE";
            this.chbPodatnikUE.Size = new System.Drawing.Size(93, 19);
            this.chbPodatnikUE.TabIndex = 1;
            this.chbPodatnikUE.Text = "podatnik UE";
            this.chbPodatnikUE.UseVisualStyleBackColor = true;
            // 
            // imgVATUEStatus
            // 
            this.imgVATUEStatus.Location = new System.Drawing.Point(358, 13);
            this.imgVATUEStatus.Name = "imgVATUEStatus";
            this.imgVATUEStatus.Size = new System.Drawing.Size(16, 16);
            this.imgVATUEStatus.TabIndex = 38;
            this.imgVATUEStatus.TabStop = false;
            // 
            // lblStatusVATUE
            // 
            this.lblStatusVATUE.AutoSize = true;
            this.lblStatusVATUE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblStatusVATUE.Location = new System.Drawing.Point(380, 13);
            this.lblStatusVATUE.Name = "lblStatusVATUE";
            this.lblStatusVATUE.Size = new System.Drawing.Size(146, 15);
            this.lblStatusVATUE.TabIndex = 2;
            this.lblStatusVATUE.Text = "VAT UE niezweryfikowany";
            // 
            // imgVATStatus
            // 
            this.imgVATStatus.Location = new System.Drawing.Point(17, 12);
            this.imgVATStatus.Name = "imgVATStatus";
            this.imgVATStatus.Size = new System.Drawing.Size(16, 16);
            this.imgVATStatus.TabIndex = 36;
            this.imgVATStatus.TabStop = false;
            // 
            // lblStatusVAT
            // 
            this.lblStatusVAT.AutoSize = true;
            this.lblStatusVAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblStatusVAT.Location = new System.Drawing.Point(39, 12);
            this.lblStatusVAT.Name = "lblStatusVAT";
            this.lblStatusVAT.Size = new System.Drawing.Size(126, 15);
            this.lblStatusVAT.TabIndex = 0;
            this.lblStatusVAT.Text = "VAT niezweryfikowany";
            // 
            // btnCheckKAS
            // 
            this.btnCheckKAS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCheckKAS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnCheckKAS.Image = ((System.Drawing.Image)(resources.GetObject("btnCheckKAS.Image")));
            this.btnCheckKAS.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCheckKAS.Location = new System.Drawing.Point(595, 7);
            this.btnCheckKAS.Name = "btnCheckKAS";
            this.btnCheckKAS.Size = new System.Drawing.Size(94, 25);
            this.btnCheckKAS.TabIndex = 3;
            this.btnCheckKAS.Text = "Spr. w KAS";
            this.btnCheckKAS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCheckKAS.UseVisualStyleBackColor = true;
            this.btnCheckKAS.Click += new System.EventHandler(this.btnChecKAS_Click);
            // 
            // tP2
            // 
            this.tP2.Controls.Add(this.panZakJPK);
            this.tP2.Controls.Add(this.panSprzJPK);
            this.tP2.Controls.Add(this.panTypJPK);
            this.tP2.Location = new System.Drawing.Point(4, 26);
            this.tP2.Name = "tP2";
            this.tP2.Padding = new System.Windows.Forms.Padding(3);
            this.tP2.Size = new System.Drawing.Size(1224, 814);
            this.tP2.TabIndex = 1;
            this.tP2.Text = "2. Parametry dla JPK-VAT";
            this.tP2.UseVisualStyleBackColor = true;
            // 
            // panZakJPK
            // 
            this.panZakJPK.Controls.Add(this.chIMP);
            this.panZakJPK.Controls.Add(this.chMPPz);
            this.panZakJPK.Controls.Add(this.label27);
            this.panZakJPK.Dock = System.Windows.Forms.DockStyle.Top;
            this.panZakJPK.Location = new System.Drawing.Point(3, 781);
            this.panZakJPK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panZakJPK.Name = "panZakJPK";
            this.panZakJPK.Size = new System.Drawing.Size(1218, 99);
            this.panZakJPK.TabIndex = 12;
            this.panZakJPK.Visible = false;
            // 
            // chIMP
            // 
            this.chIMP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chIMP.Location = new System.Drawing.Point(14, 67);
            this.chIMP.Name = "chIMP";
            this.chIMP.Size = new System.Drawing.Size(971, 28);
            this.chIMP.TabIndex = 34;
            this.chIMP.Text = "IMP - Oznaczenie dotyczące podatku naliczonego z tytułu importu towarów, w tym im" +
    "portu towarów rozliczanego zgodnie z art. 33a ustawy ";
            this.chIMP.UseVisualStyleBackColor = true;
            // 
            // chMPPz
            // 
            this.chMPPz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chMPPz.Location = new System.Drawing.Point(14, 25);
            this.chMPPz.Name = "chMPPz";
            this.chMPPz.Size = new System.Drawing.Size(971, 36);
            this.chMPPz.TabIndex = 33;
            this.chMPPz.Text = resources.GetString("chMPPz.Text");
            this.chMPPz.UseVisualStyleBackColor = true;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label27.Location = new System.Drawing.Point(286, 4);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(387, 17);
            this.label27.TabIndex = 21;
            this.label27.Text = "Struktura ewidencji  w zakresie podatku naliczonego";
            // 
            // panSprzJPK
            // 
            this.panSprzJPK.Controls.Add(this.chKorP);
            this.panSprzJPK.Controls.Add(this.chMPP);
            this.panSprzJPK.Controls.Add(this.chB_MPV_PROWIZJA);
            this.panSprzJPK.Controls.Add(this.chB_SPV_DOSTAWA);
            this.panSprzJPK.Controls.Add(this.chB_SPV);
            this.panSprzJPK.Controls.Add(this.chI63);
            this.panSprzJPK.Controls.Add(this.chI42);
            this.panSprzJPK.Controls.Add(this.chMR_UZ);
            this.panSprzJPK.Controls.Add(this.chMR_T);
            this.panSprzJPK.Controls.Add(this.chTT_D);
            this.panSprzJPK.Controls.Add(this.chTT_WNT);
            this.panSprzJPK.Controls.Add(this.chTP);
            this.panSprzJPK.Controls.Add(this.chEE);
            this.panSprzJPK.Controls.Add(this.label25);
            this.panSprzJPK.Controls.Add(this.label24);
            this.panSprzJPK.Controls.Add(this.label23);
            this.panSprzJPK.Controls.Add(this.chSW);
            this.panSprzJPK.Controls.Add(this.chGTU_13);
            this.panSprzJPK.Controls.Add(this.chGTU_12);
            this.panSprzJPK.Controls.Add(this.chGTU_11);
            this.panSprzJPK.Controls.Add(this.chGTU_10);
            this.panSprzJPK.Controls.Add(this.chGTU_09);
            this.panSprzJPK.Controls.Add(this.chGTU_08);
            this.panSprzJPK.Controls.Add(this.chGTU_07);
            this.panSprzJPK.Controls.Add(this.chGTU_06);
            this.panSprzJPK.Controls.Add(this.chGTU_05);
            this.panSprzJPK.Controls.Add(this.chGTU_04);
            this.panSprzJPK.Controls.Add(this.chGTU_03);
            this.panSprzJPK.Controls.Add(this.chGTU_02);
            this.panSprzJPK.Controls.Add(this.chGTU_01);
            this.panSprzJPK.Dock = System.Windows.Forms.DockStyle.Top;
            this.panSprzJPK.Location = new System.Drawing.Point(3, 92);
            this.panSprzJPK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panSprzJPK.Name = "panSprzJPK";
            this.panSprzJPK.Size = new System.Drawing.Size(1218, 689);
            this.panSprzJPK.TabIndex = 3;
            // 
            // chKorP
            // 
            this.chKorP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chKorP.Location = new System.Drawing.Point(260, 628);
            this.chKorP.Name = "chKorP";
            this.chKorP.Size = new System.Drawing.Size(558, 39);
            this.chKorP.TabIndex = 33;
            this.chKorP.Text = "Korekta podstawy opodatkowania oraz podatku należnego, o której mowa w art. 89a " +
    "ust. 1 i 4 ustawy";
            this.chKorP.UseVisualStyleBackColor = true;
            // 
            // chMPP
            // 
            this.chMPP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chMPP.Location = new System.Drawing.Point(614, 560);
            this.chMPP.Name = "chMPP";
            this.chMPP.Size = new System.Drawing.Size(523, 72);
            this.chMPP.TabIndex = 32;
            this.chMPP.Text = resources.GetString("chMPP.Text");
            this.chMPP.UseVisualStyleBackColor = true;
            this.chMPP.Leave += new System.EventHandler(this.chMPP_Leave);
            // 
            // chB_MPV_PROWIZJA
            // 
            this.chB_MPV_PROWIZJA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chB_MPV_PROWIZJA.Location = new System.Drawing.Point(614, 518);
            this.chB_MPV_PROWIZJA.Name = "chB_MPV_PROWIZJA";
            this.chB_MPV_PROWIZJA.Size = new System.Drawing.Size(523, 36);
            this.chB_MPV_PROWIZJA.TabIndex = 31;
            this.chB_MPV_PROWIZJA.Text = "B_MPV_PROWIZJA - Świadczenie usług pośrednictwa oraz innych usług dotyczących tr" +
    "ansferu bonu różnego przeznaczenia, opodatkowane zgodnie z art. 8b ust. 2 ustawy. ";
            this.chB_MPV_PROWIZJA.UseVisualStyleBackColor = true;
            // 
            // chB_SPV_DOSTAWA
            // 
            this.chB_SPV_DOSTAWA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chB_SPV_DOSTAWA.Location = new System.Drawing.Point(614, 470);
            this.chB_SPV_DOSTAWA.Name = "chB_SPV_DOSTAWA";
            this.chB_SPV_DOSTAWA.Size = new System.Drawing.Size(523, 42);
            this.chB_SPV_DOSTAWA.TabIndex = 30;
            this.chB_SPV_DOSTAWA.Text = "B_SPV_DOSTAWA - Dostawa towarów oraz świadczenie usług, których dotyczy bon jedne" +
    "go przeznaczenia na rzecz podatnika, który wyemitował bon zgodnie z art. 8a ust." +
    " 4 ustawy.";
            this.chB_SPV_DOSTAWA.UseVisualStyleBackColor = true;
            // 
            // chB_SPV
            // 
            this.chB_SPV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chB_SPV.Location = new System.Drawing.Point(614, 428);
            this.chB_SPV.Name = "chB_SPV";
            this.chB_SPV.Size = new System.Drawing.Size(523, 36);
            this.chB_SPV.TabIndex = 29;
            this.chB_SPV.Text = "B_SPV - Transfer bonu jednego przeznaczenia dokonany przez podatnika działającego" +
    " we własnym imieniu, opodatkowany zgodnie z art. 8a ust. 1 ustawy.";
            this.chB_SPV.UseVisualStyleBackColor = true;
            // 
            // chI63
            // 
            this.chI63.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chI63.Location = new System.Drawing.Point(614, 386);
            this.chI63.Name = "chI63";
            this.chI63.Size = new System.Drawing.Size(523, 36);
            this.chI63.TabIndex = 28;
            this.chI63.Text = "I_63 - Wewnątrzwspólnotowa dostawa towarów następująca po imporcie tych towarów w " +
    "ramach procedury celnej 63 (import).";
            this.chI63.UseVisualStyleBackColor = true;
            // 
            // chI42
            // 
            this.chI42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chI42.Location = new System.Drawing.Point(614, 344);
            this.chI42.Name = "chI42";
            this.chI42.Size = new System.Drawing.Size(523, 36);
            this.chI42.TabIndex = 27;
            this.chI42.Text = "I_42 - Wewnątrzwspólnotowa dostawa towarów następująca po imporcie tych towarów w" +
    " ramach procedury celnej 42 (import). ";
            this.chI42.UseVisualStyleBackColor = true;
            // 
            // chMR_UZ
            // 
            this.chMR_UZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chMR_UZ.Location = new System.Drawing.Point(614, 302);
            this.chMR_UZ.Name = "chMR_UZ";
            this.chMR_UZ.Size = new System.Drawing.Size(523, 36);
            this.chMR_UZ.TabIndex = 26;
            this.chMR_UZ.Text = "MR_UZ - Dostawa towarów używanych, dzieł sztuki, przedmiotów kolekcjonerskich i a" +
    "ntyków, opodatkowana na zasadach marży zgodnie z art. 120 ustawy. ";
            this.chMR_UZ.UseVisualStyleBackColor = true;
            this.chMR_UZ.CheckedChanged += new System.EventHandler(this.chMR_UZ_CheckedChanged);
            // 
            // chMR_T
            // 
            this.chMR_T.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chMR_T.Location = new System.Drawing.Point(614, 260);
            this.chMR_T.Name = "chMR_T";
            this.chMR_T.Size = new System.Drawing.Size(523, 36);
            this.chMR_T.TabIndex = 25;
            this.chMR_T.Text = "MR_T - Świadczenie usług turystyki opodatkowane na zasadach marży zgodnie z art. " +
    "119 ustawy.";
            this.chMR_T.UseVisualStyleBackColor = true;
            // 
            // chTT_D
            // 
            this.chTT_D.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chTT_D.Location = new System.Drawing.Point(614, 218);
            this.chTT_D.Name = "chTT_D";
            this.chTT_D.Size = new System.Drawing.Size(523, 36);
            this.chTT_D.TabIndex = 24;
            this.chTT_D.Text = resources.GetString("chTT_D.Text");
            this.chTT_D.UseVisualStyleBackColor = true;
            // 
            // chTT_WNT
            // 
            this.chTT_WNT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chTT_WNT.Location = new System.Drawing.Point(614, 170);
            this.chTT_WNT.Name = "chTT_WNT";
            this.chTT_WNT.Size = new System.Drawing.Size(523, 54);
            this.chTT_WNT.TabIndex = 23;
            this.chTT_WNT.Text = resources.GetString("chTT_WNT.Text");
            this.chTT_WNT.UseVisualStyleBackColor = true;
            // 
            // chTP
            // 
            this.chTP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chTP.Location = new System.Drawing.Point(614, 131);
            this.chTP.Name = "chTP";
            this.chTP.Size = new System.Drawing.Size(552, 36);
            this.chTP.TabIndex = 22;
            this.chTP.Text = "TP - Istniejące powiązania między nabywcą a dokonującym dostawy towarów lub usług" +
    "odawcą, o których mowa w art. 32 ust. 2 pkt 1 ustawy.";
            this.chTP.UseVisualStyleBackColor = true;
            // 
            // chEE
            // 
            this.chEE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chEE.Location = new System.Drawing.Point(614, 97);
            this.chEE.Name = "chEE";
            this.chEE.Size = new System.Drawing.Size(573, 27);
            this.chEE.TabIndex = 21;
            this.chEE.Text = "EE - Świadczenie usług telekomunikacyjnych, nadawczych i  elektronicznych, o któr" +
    "ych mowa w art. 28k ustawy. ";
            this.chEE.UseVisualStyleBackColor = true;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label25.Location = new System.Drawing.Point(374, 4);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(375, 17);
            this.label25.TabIndex = 20;
            this.label25.Text = "Struktura ewidencji  w zakresie podatku należnego";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label24.Location = new System.Drawing.Point(631, 39);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(73, 17);
            this.label24.TabIndex = 19;
            this.label24.Text = "Procedury";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label23.Location = new System.Drawing.Point(32, 39);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(311, 17);
            this.label23.TabIndex = 18;
            this.label23.Text = "Oznaczenia dostaw towarów i świadczenia usług";
            // 
            // chSW
            // 
            this.chSW.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chSW.Location = new System.Drawing.Point(614, 68);
            this.chSW.Name = "chSW";
            this.chSW.Size = new System.Drawing.Size(523, 30);
            this.chSW.TabIndex = 17;
            this.chSW.Text = "SW - Dostawa w ramach sprzedaży wysyłkowej z terytorium kraju, o której mowa w a" +
    "rt. 23 ustawy.  ";
            this.chSW.UseVisualStyleBackColor = true;
            // 
            // chGTU_13
            // 
            this.chGTU_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chGTU_13.Location = new System.Drawing.Point(14, 581);
            this.chGTU_13.Name = "chGTU_13";
            this.chGTU_13.Size = new System.Drawing.Size(523, 41);
            this.chGTU_13.TabIndex = 16;
            this.chGTU_13.Text = "GTU_13 - Świadczenie usług transportowych i gospodarki magazynowej - Sekcja H PKW" +
    "iU 2015 symbol ex 49.4, ex 52.1";
            this.chGTU_13.UseVisualStyleBackColor = true;
            // 
            // chGTU_12
            // 
            this.chGTU_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chGTU_12.Location = new System.Drawing.Point(14, 530);
            this.chGTU_12.Name = "chGTU_12";
            this.chGTU_12.Size = new System.Drawing.Size(523, 51);
            this.chGTU_12.TabIndex = 15;
            this.chGTU_12.Text = resources.GetString("chGTU_12.Text");
            this.chGTU_12.UseVisualStyleBackColor = true;
            // 
            // chGTU_11
            // 
            this.chGTU_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chGTU_11.Location = new System.Drawing.Point(14, 472);
            this.chGTU_11.Name = "chGTU_11";
            this.chGTU_11.Size = new System.Drawing.Size(523, 58);
            this.chGTU_11.TabIndex = 14;
            this.chGTU_11.Text = resources.GetString("chGTU_11.Text");
            this.chGTU_11.UseVisualStyleBackColor = true;
            // 
            // chGTU_10
            // 
            this.chGTU_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chGTU_10.Location = new System.Drawing.Point(14, 448);
            this.chGTU_10.Name = "chGTU_10";
            this.chGTU_10.Size = new System.Drawing.Size(523, 24);
            this.chGTU_10.TabIndex = 13;
            this.chGTU_10.Text = "GTU_10 - Dostawa budynków, budowli i gruntów.  \r\n ";
            this.chGTU_10.UseVisualStyleBackColor = true;
            // 
            // chGTU_09
            // 
            this.chGTU_09.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chGTU_09.Location = new System.Drawing.Point(14, 387);
            this.chGTU_09.Name = "chGTU_09";
            this.chGTU_09.Size = new System.Drawing.Size(523, 61);
            this.chGTU_09.TabIndex = 12;
            this.chGTU_09.Text = resources.GetString("chGTU_09.Text");
            this.chGTU_09.UseVisualStyleBackColor = true;
            // 
            // chGTU_08
            // 
            this.chGTU_08.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chGTU_08.Location = new System.Drawing.Point(14, 346);
            this.chGTU_08.Name = "chGTU_08";
            this.chGTU_08.Size = new System.Drawing.Size(523, 41);
            this.chGTU_08.TabIndex = 11;
            this.chGTU_08.Text = "GTU_08 - Dostawa metali szlachetnych oraz nieszlachetnych - wyłącznie określonych" +
    " w poz. 1-3 załącznika nr 12 do ustawy oraz w poz. 12-25, 33-40, 45, 46, 56 i 78" +
    " załącznika nr 15 do ustawy.";
            this.chGTU_08.UseVisualStyleBackColor = true;
            // 
            // chGTU_07
            // 
            this.chGTU_07.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chGTU_07.Location = new System.Drawing.Point(14, 305);
            this.chGTU_07.Name = "chGTU_07";
            this.chGTU_07.Size = new System.Drawing.Size(570, 41);
            this.chGTU_07.TabIndex = 10;
            this.chGTU_07.Text = "GTU_07 - Dostawa pojazdów oraz części samochodowych o kodach wyłącznie CN 8701 - 8" +
    "708 oraz CN 8708 10.";
            this.chGTU_07.UseVisualStyleBackColor = true;
            // 
            // chGTU_06
            // 
            this.chGTU_06.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chGTU_06.Location = new System.Drawing.Point(14, 264);
            this.chGTU_06.Name = "chGTU_06";
            this.chGTU_06.Size = new System.Drawing.Size(523, 41);
            this.chGTU_06.TabIndex = 9;
            this.chGTU_06.Text = "GTU_06 - Dostawa urządzeń elektronicznych oraz części i materiałów do nich, wyłąc" +
    "znie określonych w poz. 7-9, 59-63, 65, 66, 69 i 94-96 załącznika nr 15 do ustaw" +
    "y. ";
            this.chGTU_06.UseVisualStyleBackColor = true;
            // 
            // chGTU_05
            // 
            this.chGTU_05.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chGTU_05.Location = new System.Drawing.Point(14, 233);
            this.chGTU_05.Name = "chGTU_05";
            this.chGTU_05.Size = new System.Drawing.Size(523, 31);
            this.chGTU_05.TabIndex = 8;
            this.chGTU_05.Text = "GTU_05  - Dostawa odpadów - wyłącznie określonych w poz. 79-91 załącznika nr 15 d" +
    "o ustawy.  ";
            this.chGTU_05.UseVisualStyleBackColor = true;
            // 
            // chGTU_04
            // 
            this.chGTU_04.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chGTU_04.Location = new System.Drawing.Point(14, 192);
            this.chGTU_04.Name = "chGTU_04";
        }
    }
}
