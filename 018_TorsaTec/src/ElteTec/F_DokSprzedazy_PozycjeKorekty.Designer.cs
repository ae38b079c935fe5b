#nullable disable
using System;

namespace ElteTec {
    partial class F_DokSprzedazy_PozycjeKorekty {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_DokSprzedazy_PozycjeKorekty));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            bindingNavi = new System.Windows.Forms.BindingNavigator(components);
            bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
            bindingNaviMoveFirst = new System.Windows.Forms.ToolStripButton();
            sep1 = new System.Windows.Forms.ToolStripSeparator();
            bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
            bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
            sep2 = new System.Windows.Forms.ToolStripSeparator();
            bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
            bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            sep3 = new System.Windows.Forms.ToolStripSeparator();
            btnFilter = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            btnDelete = new System.Windows.Forms.ToolStripButton();
            btnChoose = new System.Windows.Forms.ToolStripButton();
            btnExit = new System.Windows.Forms.ToolStripButton();
            dgMain = new System.Windows.Forms.DataGridView();
            dgcWK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcIndeks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcIndeksKlienta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcIlosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcJM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcCena = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcUpust = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcVAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcPozKor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcNrDokK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cmsMnu = new System.Windows.Forms.ContextMenuStrip(components);
            cmsMnu_PokazHistorieZmian = new System.Windows.Forms.ToolStripMenuItem();
            panDetail = new System.Windows.Forms.Panel();
            dgDetail = new System.Windows.Forms.DataGridView();
            dgcdPoziom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdDokK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdDataWystawienia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdIloscBylo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdCenaBylo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdUpustBylo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdVATBylo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdIlosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdCena = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdUpust = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdVAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            bindingNaviDetail = new System.Windows.Forms.BindingNavigator(components);
            toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            lblInfo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)bindingNavi).BeginInit();
            bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgMain).BeginInit();
            cmsMnu.SuspendLayout();
            panDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgDetail).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingNaviDetail).BeginInit();
            bindingNaviDetail.SuspendLayout();
            SuspendLayout();
            // 
            // bindingNavi
            // 
            bindingNavi.AddNewItem = null;
            bindingNavi.CountItem = bindingNavigatorCount;
            bindingNavi.CountItemFormat = "z {0}";
            bindingNavi.DeleteItem = null;
            bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { bindingNaviMoveFirst, sep1, bindingNaviMovePrevious, bindingNaviPosition, bindingNavigatorCount, sep2, bindingNaviMoveNext, bindingNavigatorMoveLastItem, sep3, btnFilter, toolStripSeparator1, btnDelete, btnChoose, btnExit });
            bindingNavi.Location = new System.Drawing.Point(0, 0);
            bindingNavi.MoveFirstItem = bindingNaviMoveFirst;
            bindingNavi.MoveLastItem = bindingNavigatorMoveLastItem;
            bindingNavi.MoveNextItem = bindingNaviMoveNext;
            bindingNavi.MovePreviousItem = bindingNaviMovePrevious;
            bindingNavi.Name = "bindingNavi";
            bindingNavi.PositionItem = bindingNaviPosition;
            bindingNavi.Size = new System.Drawing.Size(1258, 25);
            bindingNavi.TabIndex = 14;
            bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            bindingNavigatorCount.Name = "bindingNavigatorCount";
            bindingNavigatorCount.Size = new System.Drawing.Size(29, 22);
            bindingNavigatorCount.Text = "z {0}";
            bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNaviMoveFirst.Image = (System.Drawing.Image)resources.GetObject("bindingNaviMoveFirst.Image");
            bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 22);
            bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            sep1.Name = "sep1";
            sep1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMovePrevious
            // 
            bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNaviMovePrevious.Image = (System.Drawing.Image)resources.GetObject("bindingNaviMovePrevious.Image");
            bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 22);
            bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            bindingNaviPosition.AccessibleName = "Position";
            bindingNaviPosition.AutoSize = false;
            bindingNaviPosition.Font = new System.Drawing.Font("Segoe UI", 9F);
            bindingNaviPosition.Name = "bindingNaviPosition";
            bindingNaviPosition.Size = new System.Drawing.Size(77, 23);
            bindingNaviPosition.Text = "0";
            bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // sep2
            // 
            sep2.Name = "sep2";
            sep2.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMoveNext
            // 
            bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNaviMoveNext.Image = (System.Drawing.Image)resources.GetObject("bindingNaviMoveNext.Image");
            bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            bindingNaviMoveNext.Size = new System.Drawing.Size(23, 22);
            bindingNaviMoveNext.Text = "Następny rekord";
            bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNavigatorMoveLastItem.Image = (System.Drawing.Image)resources.GetObject("bindingNavigatorMoveLastItem.Image");
            bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // sep3
            // 
            sep3.Name = "sep3";
            sep3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnFilter
            // 
            btnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnFilter.Image = (System.Drawing.Image)resources.GetObject("btnFilter.Image");
            btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnFilter.Name = "btnFilter";
            btnFilter.Size = new System.Drawing.Size(23, 22);
            btnFilter.Text = "Filtruj dane";
            btnFilter.Click += btnFilter_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnDelete
            // 
            btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnDelete.Image = (System.Drawing.Image)resources.GetObject("btnDelete.Image");
            btnDelete.Name = "btnDelete";
            btnDelete.RightToLeftAutoMirrorImage = true;
            btnDelete.Size = new System.Drawing.Size(23, 22);
            btnDelete.Text = "Usuń";
            btnDelete.Click += btnDelete_Click;
            // 
            // btnChoose
            // 
            btnChoose.Image = Properties.Resources.Apply;
            btnChoose.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnChoose.Name = "btnChoose";
            btnChoose.Size = new System.Drawing.Size(157, 22);
            btnChoose.Text = "Wybierz do korygowania";
            btnChoose.ToolTipText = "Klawisz, Enter lub podwójne kliknięcie wybiera ";
            btnChoose.Click += btnChoose_Click;
            // 
            // btnExit
            // 
            btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnExit.Image = (System.Drawing.Image)resources.GetObject("btnExit.Image");
            btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(23, 22);
            btnExit.Text = "Zamknij okno";
            btnExit.Click += btnExit_Click;
            // 
            // dgMain
            // 
            dgMain.AllowUserToAddRows = false;
            dgMain.AllowUserToDeleteRows = false;
            dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dgcWK, dgcIndeks, dgcIndeksKlienta, dgcNazwa, dgcIlosc, dgcJM, dgcCena, dgcUpust, dgcVAT, dgcPozKor, dgcNrDokK });
            dgMain.ContextMenuStrip = cmsMnu;
            dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            dgMain.Location = new System.Drawing.Point(0, 25);
            dgMain.Name = "dgMain";
            dgMain.ReadOnly = true;
            dgMain.RowHeadersWidth = 30;
            dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgMain.Size = new System.Drawing.Size(1258, 273);
            dgMain.TabIndex = 15;
            dgMain.RowPrePaint += dgMain_RowPrePaint;
            // 
            // dgcWK
            // 
            dgcWK.DataPropertyName = "WK";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgcWK.DefaultCellStyle = dataGridViewCellStyle1;
            dgcWK.HeaderText = "WK";
            dgcWK.Name = "dgcWK";
            dgcWK.ReadOnly = true;
            dgcWK.Width = 40;
            // 
            // dgcIndeks
            // 
            dgcIndeks.DataPropertyName = "Indeks";
            dgcIndeks.HeaderText = "Indeks";
            dgcIndeks.Name = "dgcIndeks";
            dgcIndeks.ReadOnly = true;
            dgcIndeks.Width = 140;
            // 
            // dgcIndeksKlienta
            // 
            dgcIndeksKlienta.DataPropertyName = "IndeksKlienta";
            dgcIndeksKlienta.HeaderText = "Indeks klienta";
            dgcIndeksKlienta.Name = "dgcIndeksKlienta";
            dgcIndeksKlienta.ReadOnly = true;
            dgcIndeksKlienta.Width = 140;
            // 
            // dgcNazwa
            // 
            dgcNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dgcNazwa.DataPropertyName = "Nazwa";
            dgcNazwa.HeaderText = "Nazwa";
            dgcNazwa.Name = "dgcNazwa";
            dgcNazwa.ReadOnly = true;
            // 
            // dgcIlosc
            // 
            dgcIlosc.DataPropertyName = "Ilosc";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N3";
            dgcIlosc.DefaultCellStyle = dataGridViewCellStyle2;
            dgcIlosc.HeaderText = "Ilość (było)";
            dgcIlosc.Name = "dgcIlosc";
            dgcIlosc.ReadOnly = true;
            dgcIlosc.Width = 80;
            // 
            // dgcJM
            // 
            dgcJM.DataPropertyName = "JM";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgcJM.DefaultCellStyle = dataGridViewCellStyle3;
            dgcJM.HeaderText = "JM";
            dgcJM.Name = "dgcJM";
            dgcJM.ReadOnly = true;
            dgcJM.Width = 40;
            // 
            // dgcCena
            // 
            dgcCena.DataPropertyName = "Cena";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dgcCena.DefaultCellStyle = dataGridViewCellStyle4;
            dgcCena.HeaderText = "Cena";
            dgcCena.Name = "dgcCena";
            dgcCena.ReadOnly = true;
            dgcCena.Width = 80;
            // 
            // dgcUpust
            // 
            dgcUpust.DataPropertyName = "Upust";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dgcUpust.DefaultCellStyle = dataGridViewCellStyle5;
            dgcUpust.HeaderText = "Upust";
            dgcUpust.Name = "dgcUpust";
            dgcUpust.ReadOnly = true;
            dgcUpust.Width = 60;
            // 
            // dgcVAT
            // 
            dgcVAT.DataPropertyName = "VAT";
            dgcVAT.HeaderText = "VAT";
            dgcVAT.Name = "dgcVAT";
            dgcVAT.ReadOnly = true;
            dgcVAT.Width = 40;
            // 
            // dgcPozKor
            // 
            dgcPozKor.DataPropertyName = "Poziom";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgcPozKor.DefaultCellStyle = dataGridViewCellStyle6;
            dgcPozKor.HeaderText = "Poz. kor.";
            dgcPozKor.Name = "dgcPozKor";
            dgcPozKor.ReadOnly = true;
            dgcPozKor.Width = 50;
            // 
            // dgcNrDokK
            // 
            dgcNrDokK.DataPropertyName = "NrDokK";
            dgcNrDokK.HeaderText = "Dok. kor.";
            dgcNrDokK.Name = "dgcNrDokK";
            dgcNrDokK.ReadOnly = true;
            dgcNrDokK.Width = 150;
            // 
            // cmsMnu
            // 
            cmsMnu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { cmsMnu_PokazHistorieZmian });
            cmsMnu.Name = "cmsMnu";
            cmsMnu.Size = new System.Drawing.Size(183, 26);
            // 
            // cmsMnu_PokazHistorieZmian
            // 
            cmsMnu_PokazHistorieZmian.CheckOnClick = true;
            cmsMnu_PokazHistorieZmian.Name = "cmsMnu_PokazHistorieZmian";
            cmsMnu_PokazHistorieZmian.Size = new System.Drawing.Size(182, 22);
            cmsMnu_PokazHistorieZmian.Text = "Pokaż historię zmian";
            cmsMnu_PokazHistorieZmian.Click += cmsMnu_PokazHistorieZmian_Click;
            // 
            // panDetail
            // 
            panDetail.Controls.Add(dgDetail);
            panDetail.Controls.Add(bindingNaviDetail);
            panDetail.Controls.Add(lblInfo);
            panDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            panDetail.Location = new System.Drawing.Point(0, 298);
            panDetail.Name = "panDetail";
            panDetail.Size = new System.Drawing.Size(1258, 267);
            panDetail.TabIndex = 17;
            panDetail.Visible = false;
            // 
            // dgDetail
            // 
            dgDetail.AllowUserToAddRows = false;
            dgDetail.AllowUserToDeleteRows = false;
            dgDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dgcdPoziom, dgcdDokK, dgcdDataWystawienia, dgcdIloscBylo, dgcdCenaBylo, dgcdUpustBylo, dgcdVATBylo, dgcdIlosc, dgcdCena, dgcdUpust, dgcdVAT });
            dgDetail.ContextMenuStrip = cmsMnu;
            dgDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            dgDetail.Location = new System.Drawing.Point(0, 51);
            dgDetail.Name = "dgDetail";
            dgDetail.ReadOnly = true;
            dgDetail.RowHeadersWidth = 30;
            dgDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgDetail.Size = new System.Drawing.Size(1258, 216);
            dgDetail.TabIndex = 16;
            // 
            // dgcdPoziom
            // 
            dgcdPoziom.DataPropertyName = "Poziom";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgcdPoziom.DefaultCellStyle = dataGridViewCellStyle7;
            dgcdPoziom.HeaderText = "Poz. kor.";
            dgcdPoziom.Name = "dgcdPoziom";
            dgcdPoziom.ReadOnly = true;
            dgcdPoziom.Width = 50;
            // 
            // dgcdDokK
            // 
            dgcdDokK.DataPropertyName = "NrDokK";
            dgcdDokK.HeaderText = "Dok. kor.";
            dgcdDokK.Name = "dgcdDokK";
            dgcdDokK.ReadOnly = true;
            dgcdDokK.Width = 200;
            // 
            // dgcdDataWystawienia
            // 
            dgcdDataWystawienia.DataPropertyName = "DataWystawienia";
            dataGridViewCellStyle8.Format = "d";
            dgcdDataWystawienia.DefaultCellStyle = dataGridViewCellStyle8;
            dgcdDataWystawienia.HeaderText = "Data wyst.";
            dgcdDataWystawienia.Name = "dgcdDataWystawienia";
            dgcdDataWystawienia.ReadOnly = true;
            dgcdDataWystawienia.Width = 90;
            // 
            // dgcdIloscBylo
            // 
            dgcdIloscBylo.DataPropertyName = "IloscBylo";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N3";
            dgcdIloscBylo.DefaultCellStyle = dataGridViewCellStyle9;
            dgcdIloscBylo.HeaderText = "Ilość (było)";
            dgcdIloscBylo.Name = "dgcdIloscBylo";
            dgcdIloscBylo.ReadOnly = true;
            dgcdIloscBylo.Width = 80;
            // 
            // dgcdCenaBylo
            // 
            dgcdCenaBylo.DataPropertyName = "CenaBylo";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            dgcdCenaBylo.DefaultCellStyle = dataGridViewCellStyle10;
            dgcdCenaBylo.HeaderText = "Cena (było)";
            dgcdCenaBylo.Name = "dgcdCenaBylo";
            dgcdCenaBylo.ReadOnly = true;
            dgcdCenaBylo.Width = 80;
            // 
            // dgcdUpustBylo
            // 
            dgcdUpustBylo.DataPropertyName = "UpustBylo";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            dgcdUpustBylo.DefaultCellStyle = dataGridViewCellStyle11;
            dgcdUpustBylo.HeaderText = "Upust (było)";
            dgcdUpustBylo.Name = "dgcdUpustBylo";
            dgcdUpustBylo.ReadOnly = true;
            dgcdUpustBylo.Width = 60;
            // 
            // dgcdVATBylo
            // 
            dgcdVATBylo.DataPropertyName = "VATBylo";
            dgcdVATBylo.DividerWidth = 2;
            dgcdVATBylo.HeaderText = "VAT (było)";
            dgcdVATBylo.Name = "dgcdVATBylo";
            dgcdVATBylo.ReadOnly = true;
            dgcdVATBylo.Width = 40;
            // 
            // dgcdIlosc
            // 
            dgcdIlosc.DataPropertyName = "Ilosc";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N3";
            dgcdIlosc.DefaultCellStyle = dataGridViewCellStyle12;
            dgcdIlosc.HeaderText = "Ilość";
            dgcdIlosc.Name = "dgcdIlosc";
            dgcdIlosc.ReadOnly = true;
            dgcdIlosc.Width = 80;
            // 
            // dgcdCena
            // 
            dgcdCena.DataPropertyName = "Cena";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            dgcdCena.DefaultCellStyle = dataGridViewCellStyle13;
            dgcdCena.HeaderText = "Cena";
            dgcdCena.Name = "dgcdCena";
            dgcdCena.ReadOnly = true;
            dgcdCena.Width = 80;
            // 
            // dgcdUpust
            // 
            dgcdUpust.DataPropertyName = "Upust";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            dgcdUpust.DefaultCellStyle = dataGridViewCellStyle14;
            dgcdUpust.HeaderText = "Upust";
            dgcdUpust.Name = "dgcdUpust";
            dgcdUpust.ReadOnly = true;
            dgcdUpust.Width = 60;
            // 
            // dgcdVAT
            // 
            dgcdVAT.DataPropertyName = "VAT";
            dgcdVAT.HeaderText = "VAT";
            dgcdVAT.Name = "dgcdVAT";
            dgcdVAT.ReadOnly = true;
            dgcdVAT.Width = 40;
            // 
            // bindingNaviDetail
            // 
            bindingNaviDetail.AddNewItem = null;
            bindingNaviDetail.CountItem = toolStripLabel1;
            bindingNaviDetail.CountItemFormat = "z {0}";
            bindingNaviDetail.DeleteItem = null;
            bindingNaviDetail.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripButton1, toolStripSeparator2, toolStripButton2, toolStripTextBox1, toolStripLabel1, toolStripSeparator3, toolStripButton3, toolStripButton4, toolStripSeparator4 });
            bindingNaviDetail.Location = new System.Drawing.Point(0, 26);
            bindingNaviDetail.MoveFirstItem = toolStripButton1;
            bindingNaviDetail.MoveLastItem = toolStripButton4;
            bindingNaviDetail.MoveNextItem = toolStripButton3;
            bindingNaviDetail.MovePreviousItem = toolStripButton2;
            bindingNaviDetail.Name = "bindingNaviDetail";
            bindingNaviDetail.PositionItem = toolStripTextBox1;
            bindingNaviDetail.Size = new System.Drawing.Size(1258, 25);
            bindingNaviDetail.TabIndex = 15;
            bindingNaviDetail.Text = "Nawigacja";
            // 
            // toolStripLabel1
            // 
            toolStripLabel1.Name = "toolStripLabel1";
            toolStripLabel1.Size = new System.Drawing.Size(29, 22);
            toolStripLabel1.Text = "z {0}";
            toolStripLabel1.ToolTipText = "Całkowita liczba rekordów";
            // 
            // toolStripButton1
            // 
            toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton1.Image = (System.Drawing.Image)resources.GetObject("toolStripButton1.Image");
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.RightToLeftAutoMirrorImage = true;
            toolStripButton1.Size = new System.Drawing.Size(23, 22);
            toolStripButton1.Text = "Pierwszy rekord";
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton2
            // 
            toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton2.Image = (System.Drawing.Image)resources.GetObject("toolStripButton2.Image");
            toolStripButton2.Name = "toolStripButton2";
            toolStripButton2.RightToLeftAutoMirrorImage = true;
            toolStripButton2.Size = new System.Drawing.Size(23, 22);
            toolStripButton2.Text = "Poprzedni rekord";
            // 
            // toolStripTextBox1
            // 
            toolStripTextBox1.AccessibleName = "Position";
            toolStripTextBox1.AutoSize = false;
            toolStripTextBox1.Font = new System.Drawing.Font("Segoe UI", 9F);
            toolStripTextBox1.Name = "toolStripTextBox1";
            toolStripTextBox1.Size = new System.Drawing.Size(77, 23);
            toolStripTextBox1.Text = "0";
            toolStripTextBox1.ToolTipText = "Bieżąca pozycja";
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton3
            // 
            toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton3.Image = (System.Drawing.Image)resources.GetObject("toolStripButton3.Image");
            toolStripButton3.Name = "toolStripButton3";
            toolStripButton3.RightToLeftAutoMirrorImage = true;
            toolStripButton3.Size = new System.Drawing.Size(23, 22);
            toolStripButton3.Text = "Następny rekord";
            toolStripButton3.ToolTipText = "Następny rekord";
            // 
            // toolStripButton4
            // 
            toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton4.Image = (System.Drawing.Image)resources.GetObject("toolStripButton4.Image");
            toolStripButton4.Name = "toolStripButton4";
            toolStripButton4.RightToLeftAutoMirrorImage = true;
            toolStripButton4.Size = new System.Drawing.Size(23, 22);
            toolStripButton4.Text = "Ostatni rekord";
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // lblInfo
            // 
            lblInfo.Dock = System.Windows.Forms.DockStyle.Top;
            lblInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblInfo.Location = new System.Drawing.Point(0, 0);
            lblInfo.Name = "lblInfo";
            lblInfo.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            lblInfo.Size = new System.Drawing.Size(1258, 26);
            lblInfo.TabIndex = 0;
            lblInfo.Text = "Szczegóły pozycji wg kolejnych faktur";
            lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // F_DokSprzedazy_PozycjeKorekty
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1258, 565);
            Controls.Add(dgMain);
            Controls.Add(panDetail);
            Controls.Add(bindingNavi);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_DokSprzedazy_PozycjeKorekty";
            ShowIcon = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Wybierz pozycje do korekty";
            KeyDown += F_DokSprzedazy_PozycjeKorekty_KeyDown;
            ((System.ComponentModel.ISupportInitialize)bindingNavi).EndInit();
            bindingNavi.ResumeLayout(false);
            bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgMain).EndInit();
            cmsMnu.ResumeLayout(false);
            panDetail.ResumeLayout(false);
            panDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgDetail).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingNaviDetail).EndInit();
            bindingNaviDetail.ResumeLayout(false);
            bindingNaviDetail.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        #region Własne składowe
        private Microsoft.Data.SqlClient.SqlDataAdapter da;
        private System.Windows.Forms.BindingSource bs = new System.Windows.Forms.BindingSource();
        private System.Data.DataTable dt = new System.Data.DataTable();
        private Microsoft.Data.SqlClient.SqlDataAdapter daDetail;
        private System.Windows.Forms.BindingSource bsDetail = new System.Windows.Forms.BindingSource();
        private System.Data.DataTable dtDetail = new System.Data.DataTable();

        System.Windows.Forms.BindingNavigator bindingNavi;
        System.Windows.Forms.ToolStripLabel bindingNavigatorCount;
        System.Windows.Forms.ToolStripButton bindingNaviMoveFirst;
        System.Windows.Forms.ToolStripSeparator sep1;
        System.Windows.Forms.ToolStripButton bindingNaviMovePrevious;
        System.Windows.Forms.ToolStripTextBox bindingNaviPosition;
        System.Windows.Forms.ToolStripSeparator sep2;
        System.Windows.Forms.ToolStripButton bindingNaviMoveNext;
        System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        System.Windows.Forms.ToolStripSeparator sep3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnFilter;
        private System.Windows.Forms.ToolStripButton btnChoose;
        private System.Windows.Forms.ToolStripButton btnExit;

        readonly int _IDKorekty;
        readonly int _IDFakturyKoryg = -1;
        readonly Guid _UIDFaKor = Guid.Empty;
        readonly bool _brutto = false;
        private System.Windows.Forms.DataGridView dgMain;
        System.Data.DataTable dtSelectedItems = new System.Data.DataTable();
        System.Drawing.Color currentColor = System.Drawing.SystemColors.Window;
        System.Drawing.Color alternativeColor = System.Drawing.Color.AliceBlue;
        private System.Windows.Forms.ContextMenuStrip cmsMnu;
        private System.Windows.Forms.ToolStripMenuItem cmsMnu_PokazHistorieZmian;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWK;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIndeks;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIndeksKlienta;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIlosc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcJM;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcCena;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcUpust;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcVAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcPozKor;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrDokK;
        private System.Windows.Forms.Panel panDetail;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.DataGridView dgDetail;
        private System.Windows.Forms.BindingNavigator bindingNaviDetail;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdPoziom;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdDokK;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdDataWystawienia;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdIloscBylo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdCenaBylo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdUpustBylo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdVATBylo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdIlosc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdCena;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdUpust;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdVAT;

        public System.Data.DataTable ListaPozycjiDoKorekty => dtSelectedItems;

        public F_DokSprzedazy_PozycjeKorekty(int IDkorekty, int IDFakturyKoryg, bool indObceNaFa, Guid UIDFaStaryObrot) {
            InitializeComponent();
            dgMain.DataSource = dt;
            dgMain.AutoGenerateColumns = false;
            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgDetail.AutoGenerateColumns = false;
            lanroVio.CommonInfo.DataGridDoubleBuffered(dgDetail, true);
            _IDKorekty = IDkorekty;
            _IDFakturyKoryg = IDFakturyKoryg;
            _UIDFaKor = UIDFaStaryObrot;
            dgcWK.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgcJM.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgcIndeksKlienta.Visible = indObceNaFa;
            if (_UIDFaKor != Guid.Empty) {
                dgcIlosc.DataPropertyName = "IloscKlienta";
                dgcUpust.DataPropertyName = "UpustProcent";
                int x = Convert.ToInt32(lanroVio.CommonInfo.ReturnSingleValueFromSQL("SELECT CASE WHEN Typ='FaVatPar' OR Typ='Paragon' THEN 1 ELSE 0 END FROM tblDokSprzedazy WHERE UID='{" + _UIDFaKor.ToString() + "}'"));
                if (x > 0) {
                    dgcCena.HeaderText = "Cena br.";
                    dgcCena.DataPropertyName = "CenaBrutto";
                    _brutto = true;
                }
            }
            LoadData();
        }

        public void LoadData() {
            bs = new System.Windows.Forms.BindingSource();
            dt = new System.Data.DataTable();
            try {
                string s;
                if (_UIDFaKor != Guid.Empty) {
                    s = $"exec [dbo].[sp_ListaPozycjiDoKorekty] '{{{_UIDFaKor}}}', {_IDKorekty}";
                } else {
                    s = $"exec [dbo].[sp_DokSprz_PozDoKorekty] {_IDKorekty}, {_IDFakturyKoryg}";
                }
                Microsoft.Data.SqlClient.SqlCommand SqlCommand1 = new Microsoft.Data.SqlClient.SqlCommand(s,lanroVio.CommonInfo.Conn);
                da = new Microsoft.Data.SqlClient.SqlDataAdapter(SqlCommand1);
                da.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;
                da.Fill(dt);
                bs.DataSource = dt;
            } catch (Microsoft.Data.SqlClient.SqlException ex) {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            bs.CurrentChanged += Bs_CurrentChanged;
        }

        private void Bs_CurrentChanged(object sender, EventArgs e) {
            LoadDetailData();
        }

        public void LoadDetailData() {
            if (!panDetail.Visible) {
                return;
            }
            bsDetail = new System.Windows.Forms.BindingSource();
            dtDetail = new System.Data.DataTable();
            int poziom = -1;
            if (bs.Current != null) {
                System.Data.DataRowView DRV = bs.Current as System.Data.DataRowView;
                poziom = Convert.ToInt32(DRV["Poziom"]);
                try {
                    string s = "exec [dbo].[sp_DokSprz_PozDoKorekty] @IDKorekty, @IDFakturyKoryg, @WK, @Indeks, 1";
                    Microsoft.Data.SqlClient.SqlCommand SqlCommand1 = new Microsoft.Data.SqlClient.SqlCommand(s, lanroVio.CommonInfo.Conn);
                    SqlCommand1.Parameters.AddWithValue("@IDKorekty", _IDKorekty);
                    SqlCommand1.Parameters.AddWithValue("@IDFakturyKoryg", _IDFakturyKoryg);
                    SqlCommand1.Parameters.AddWithValue("@WK", Convert.ToInt16(DRV["WK"]));
                    SqlCommand1.Parameters.AddWithValue("@Indeks", Convert.ToString(DRV["Indeks"]));
                    daDetail = new Microsoft.Data.SqlClient.SqlDataAdapter(SqlCommand1);
                    daDetail.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;
                    daDetail.Fill(dtDetail);
                    bsDetail.DataSource = dtDetail;
                } catch (Microsoft.Data.SqlClient.SqlException ex) {
                    poziom = -1;
                    System.Windows.Forms.MessageBox.Show(ex.Message, "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
            dgDetail.DataSource = bsDetail;
            bindingNaviDetail.BindingSource = bsDetail;
            if (poziom != -1) {
                int id = bsDetail.Find("Poziom",poziom);
                if(id >= 0 ) {
                    bsDetail.Position = id;
                }
            }
        }

        private void FilterIt() {
            lanroVio.F_FilterBuilderForm f = new lanroVio.F_FilterBuilderForm(lanroVio.FilterDefinition.Builder()
                .AddString("Indeks", "Indeks")
                .AddString("Nazwa", "Nazwa"));
            f.DefaultField = "Nazwa";
            f.Location = new System.Drawing.Point(this.Location.X + 20, this.Location.Y + 20);
            f.ShowDialog();
            bs.Filter = f.GetFiter();
        }

        private void Wybierz() {
            if (dgMain.SelectedRows.Count == 0) {
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            } else {
                if(_UIDFaKor == Guid.Empty) {
                    dtSelectedItems = dt.Clone();
                    for (int i = 0; i < dgMain.SelectedRows.Count; i++) {
                        dtSelectedItems.ImportRow(((System.Data.DataRowView)(dgMain.SelectedRows[i].DataBoundItem)).Row);
                    }
                } else {
                    dtSelectedItems = new System.Data.DataTable();
                    System.Data.DataColumn dcID = new System.Data.DataColumn("ID", typeof(int));
                    dtSelectedItems.Columns.Add(dcID);
                    dcID = new System.Data.DataColumn("WK", typeof(Int16));
                    dtSelectedItems.Columns.Add(dcID);
                    dcID = new System.Data.DataColumn("Indeks", typeof(string));
                    dtSelectedItems.Columns.Add(dcID);
                    dcID = new System.Data.DataColumn("IndeksKlienta", typeof(string));
                    dtSelectedItems.Columns.Add(dcID);
                    dcID = new System.Data.DataColumn("Ilosc", typeof(decimal));
                    dtSelectedItems.Columns.Add(dcID);
                    dcID = new System.Data.DataColumn("Cena", typeof(decimal));
                    dtSelectedItems.Columns.Add(dcID);
                    dcID = new System.Data.DataColumn("Nazwa", typeof(string));
                    dtSelectedItems.Columns.Add(dcID);
                    dcID = new System.Data.DataColumn("Opis", typeof(string));
                    dtSelectedItems.Columns.Add(dcID);
                    dcID = new System.Data.DataColumn("JM", typeof(string));
                    dtSelectedItems.Columns.Add(dcID);
                    dcID = new System.Data.DataColumn("Upust", typeof(decimal));
                    dtSelectedItems.Columns.Add(dcID);
                    dcID = new System.Data.DataColumn("VAT", typeof(string));
                    dtSelectedItems.Columns.Add(dcID);
                    for (int i = 0; i < dgMain.SelectedRows.Count; i++) {
                        System.Data.DataRowView drv = ((System.Data.DataRowView)(dgMain.SelectedRows[i].DataBoundItem));
                        System.Data.DataRow dr = dtSelectedItems.NewRow();
                        dr["ID"] = i;
                        dr["WK"] = drv["WK"];
                        dr["Indeks"] = drv["Indeks"];
                        dr["IndeksKlienta"] = drv["IndeksKlienta"];
                        dr["Ilosc"] = drv["IloscKlienta"];
                        if (_brutto) {
                            dr["Cena"] = drv["CenaBrutto"];
                        } else {
                            dr["Cena"] = drv["Cena"];
                        }
                        dr["Nazwa"] = drv["Nazwa"];
                        dr["Opis"] = string.Empty;
                        dr["JM"] = drv["JM"];
                        dr["Upust"] = drv["UpustProcent"] == DBNull.Value ? 0.0M : (decimal)drv["UpustProcent"];
                        dr["VAT"] = drv["VAT"];
                        dtSelectedItems.Rows.Add(dr);
                    }
                }
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            this.Close();
        }

        private bool IsRepeatedCellValue(int rowIndex) {
            if (rowIndex <= 0) {
                return true;
            } else {
                System.Windows.Forms.DataGridViewCell cell1 = dgMain.Rows[rowIndex].Cells["dgcIndeks"];
                System.Windows.Forms.DataGridViewCell cell2 = dgMain.Rows[rowIndex - 1].Cells["dgcIndeks"];
                if ((cell1.Value == cell2.Value) || (cell1.Value != null && cell2.Value != null && cell1.Value.ToString() == cell2.Value.ToString())) {
                    return true;
                }
            }
            return false;
        }

        private void btnFilter_Click(object sender, EventArgs e) {
            FilterIt();
        }

        private void btnChoose_Click(object sender, EventArgs e) {
            Wybierz();
        }

        private void btnExit_Click(object sender, EventArgs e) {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void DeleteIt() {
            if (dgMain.SelectedRows.Count > 0) {
                foreach (System.Windows.Forms.DataGridViewRow row in dgMain.SelectedRows) {
                    bs.RemoveAt(row.Index);
                }
            }
        }

        private void F_DokSprzedazy_PozycjeKorekty_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            e.Handled = false;
            lanroVio.AcceleratorKey key = new lanroVio.AcceleratorKey(e.KeyData);
            if (lanroVio.Parametry.accelHash.ContainsKey(key)) {
                switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData]) {
                    case lanroVio.Accelerators.Exit:
                        this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                        this.Close();
                        break;
                    case lanroVio.Accelerators.Filter:
                        FilterIt();
                        break;
                    case lanroVio.Accelerators.Delete:
                        DeleteIt();
                        break;
                    default: break;
                }
                e.Handled = true;
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Escape) {
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.Close();
                e.Handled = true;
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Enter) {
                Wybierz();
                e.Handled = true;
            }
        }

        private void dgMain_RowPrePaint(object sender, System.Windows.Forms.DataGridViewRowPrePaintEventArgs e) {
            if (e.RowIndex == 0) {
                currentColor = System.Drawing.SystemColors.Window;
                alternativeColor = System.Drawing.Color.AliceBlue;
            }
            if (!IsRepeatedCellValue(e.RowIndex)) {
                System.Drawing.Color oldC = currentColor;
                currentColor = alternativeColor;
                alternativeColor = oldC;
            }
            dgMain.Rows[e.RowIndex].DefaultCellStyle.BackColor = currentColor;
        }

        private void cmsMnu_PokazHistorieZmian_Click(object sender, EventArgs e) {
            panDetail.Visible = !panDetail.Visible;
            if (panDetail.Visible) {
                LoadDetailData();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e) {
            DeleteIt();
        }

        #endregion

    }
}
#nullable restore
