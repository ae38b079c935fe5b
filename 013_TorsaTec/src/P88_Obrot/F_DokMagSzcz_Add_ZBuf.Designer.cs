using System;
using System.Data;
using System.Windows.Forms;

namespace P88_Obrot
{
    public class F_DokMagSzcz_Add_ZBuf : System.Windows.Forms.Form
    {
        /// <summary>
        ///  Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta formularzy systemu Windows

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_DokMagSzcz_Add_ZBuf));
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
            this.bindingNavi = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
            this.bindingNaviMoveFirst = new System.Windows.Forms.ToolStripButton();
            this.sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
            this.bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
            this.sep2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.sep3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnChoose = new System.Windows.Forms.ToolStripButton();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgDetail = new System.Windows.Forms.DataGridView();
            this.dgcsLP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdWK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdIndeks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdIloscBrutto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdJM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdCena = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdWartoscCenaDok = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdNrPartii = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdTerminPrzydDoSpoz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdNrPalety = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panSzczegolyTop = new System.Windows.Forms.Panel();
            this.lblNrDokum = new System.Windows.Forms.Label();
            this.lblSzczegoly = new System.Windows.Forms.Label();
            this.dgcDataPrzyg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcUzytkownik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcPakowanie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrZam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIDOdbiorcy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcAkronim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa_Firmy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcOpis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).BeginInit();
            this.panSzczegolyTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
            this.bindingNavi.CountItemFormat = "z {0}";
            this.bindingNavi.DeleteItem = null;
            this.bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNaviMoveFirst,
            this.sep1,
            this.bindingNaviMovePrevious,
            this.bindingNaviPosition,
            this.bindingNavigatorCount,
            this.sep2,
            this.bindingNaviMoveNext,
            this.bindingNavigatorMoveLastItem,
            this.sep3,
            this.btnFilter,
            this.btnDelete,
            this.toolStripSeparator1,
            this.btnChoose,
            this.btnExit});
            this.bindingNavi.Location = new System.Drawing.Point(0, 0);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(1111, 25);
            this.bindingNavi.TabIndex = 0;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new System.Drawing.Size(29, 22);
            this.bindingNavigatorCount.Text = "z {0}";
            this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            this.bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveFirst.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveFirst.Image")));
            this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            this.sep1.Name = "sep1";
            this.sep1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMovePrevious
            // 
            this.bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMovePrevious.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMovePrevious.Image")));
            this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            this.bindingNaviPosition.AccessibleName = "Position";
            this.bindingNaviPosition.AutoSize = false;
            this.bindingNaviPosition.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bindingNaviPosition.Name = "bindingNaviPosition";
            this.bindingNaviPosition.Size = new System.Drawing.Size(77, 23);
            this.bindingNaviPosition.Text = "0";
            this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // sep2
            // 
            this.sep2.Name = "sep2";
            this.sep2.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMoveNext
            // 
            this.bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveNext.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveNext.Image")));
            this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveNext.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMoveNext.Text = "Następny rekord";
            this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // sep3
            // 
            this.sep3.Name = "sep3";
            this.sep3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnFilter
            // 
            this.btnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilter.Image = ((System.Drawing.Image)(resources.GetObject("btnFilter.Image")));
            this.btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(23, 22);
            this.btnFilter.Text = "Filtruj dane";
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RightToLeftAutoMirrorImage = true;
            this.btnDelete.Size = new System.Drawing.Size(23, 22);
            this.btnDelete.Text = "Usuń";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnChoose
            // 
            this.btnChoose.Image = ((System.Drawing.Image)(resources.GetObject("btnChoose.Image")));
            this.btnChoose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnChoose.Name = "btnChoose";
            this.btnChoose.Size = new System.Drawing.Size(127, 22);
            this.btnChoose.Text = "Wybierz dokument";
            this.btnChoose.ToolTipText = "Klawisz, Enter lub podwójne kliknięcie wybiera magazyn";
            this.btnChoose.Click += new System.EventHandler(this.btnChoose_Click);
            // 
            // btnExit
            // 
            this.btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(23, 22);
            this.btnExit.Text = "Zamknij okno";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 25);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.dgMain);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.dgDetail);
            this.splitContainer.Panel2.Controls.Add(this.panSzczegolyTop);
            this.splitContainer.Size = new System.Drawing.Size(1111, 586);
            this.splitContainer.SplitterDistance = 292;
            this.splitContainer.TabIndex = 3;
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcDataPrzyg,
            this.dgcUzytkownik,
            this.dgcPakowanie,
            this.dgcNrZam,
            this.dgcIDOdbiorcy,
            this.dgcAkronim,
            this.dgcNazwa_Firmy,
            this.dgcOpis});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 0);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(1111, 292);
            this.dgMain.StandardTab = true;
            this.dgMain.TabIndex = 3;
            this.dgMain.DoubleClick += new System.EventHandler(this.dgMain_DoubleClick);
            // 
            // dgDetail
            // 
            this.dgDetail.AllowUserToAddRows = false;
            this.dgDetail.AllowUserToDeleteRows = false;
            this.dgDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcsLP,
            this.dgcdWK,
            this.dgcdIndeks,
            this.dgcdNazwa,
            this.dgcdIloscBrutto,
            this.dgcdJM,
            this.dgcdCena,
            this.dgcdWartoscCenaDok,
            this.dgcdNrPartii,
            this.dgcdTerminPrzydDoSpoz,
            this.dgcdNrPalety});
            this.dgDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDetail.Location = new System.Drawing.Point(0, 26);
            this.dgDetail.Name = "dgDetail";
            this.dgDetail.ReadOnly = true;
            this.dgDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgDetail.Size = new System.Drawing.Size(1111, 264);
            this.dgDetail.StandardTab = true;
            this.dgDetail.TabIndex = 9;
            // 
            // dgcsLP
            // 
            this.dgcsLP.DataPropertyName = "LP";
            this.dgcsLP.HeaderText = "L.p.";
            this.dgcsLP.Name = "dgcsLP";
            this.dgcsLP.ReadOnly = true;
            this.dgcsLP.Width = 40;
            // 
            // dgcdWK
            // 
            this.dgcdWK.DataPropertyName = "WK";
            this.dgcdWK.FillWeight = 40F;
            this.dgcdWK.HeaderText = "WK";
            this.dgcdWK.Name = "dgcdWK";
            this.dgcdWK.ReadOnly = true;
            this.dgcdWK.Width = 40;
            // 
            // dgcdIndeks
            // 
            this.dgcdIndeks.DataPropertyName = "Indeks";
            this.dgcdIndeks.FillWeight = 120F;
            this.dgcdIndeks.HeaderText = "Indeks";
            this.dgcdIndeks.Name = "dgcdIndeks";
            this.dgcdIndeks.ReadOnly = true;
            this.dgcdIndeks.Width = 120;
            // 
            // dgcdNazwa
            // 
            this.dgcdNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcdNazwa.DataPropertyName = "Nazwa";
            this.dgcdNazwa.FillWeight = 150F;
            this.dgcdNazwa.HeaderText = "Nazwa";
            this.dgcdNazwa.MinimumWidth = 50;
            this.dgcdNazwa.Name = "dgcdNazwa";
            this.dgcdNazwa.ReadOnly = true;
            // 
            // dgcdIloscBrutto
            // 
            this.dgcdIloscBrutto.DataPropertyName = "Ilosc";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.Format = "N3";
            this.dgcdIloscBrutto.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcdIloscBrutto.FillWeight = 90F;
            this.dgcdIloscBrutto.HeaderText = "Ilość";
            this.dgcdIloscBrutto.Name = "dgcdIloscBrutto";
            this.dgcdIloscBrutto.ReadOnly = true;
            this.dgcdIloscBrutto.Width = 90;
            // 
            // dgcdJM
            // 
            this.dgcdJM.DataPropertyName = "JM";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcdJM.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcdJM.HeaderText = "JM";
            this.dgcdJM.Name = "dgcdJM";
            this.dgcdJM.ReadOnly = true;
            this.dgcdJM.Width = 45;
            // 
            // dgcdCena
            // 
            this.dgcdCena.DataPropertyName = "Cena";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Format = "N2";
            this.dgcdCena.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcdCena.HeaderText = "Cena";
            this.dgcdCena.Name = "dgcdCena";
            this.dgcdCena.ReadOnly = true;
            this.dgcdCena.Width = 80;
            // 
            // dgcdWartoscCenaDok
            // 
            this.dgcdWartoscCenaDok.DataPropertyName = "Wartosc";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.Format = "N2";
            this.dgcdWartoscCenaDok.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcdWartoscCenaDok.HeaderText = "Wartość ";
            this.dgcdWartoscCenaDok.Name = "dgcdWartoscCenaDok";
            this.dgcdWartoscCenaDok.ReadOnly = true;
            this.dgcdWartoscCenaDok.Width = 90;
            // 
            // dgcdNrPartii
            // 
            this.dgcdNrPartii.DataPropertyName = "NrPartii";
            this.dgcdNrPartii.HeaderText = "Nr partii";
            this.dgcdNrPartii.MinimumWidth = 150;
            this.dgcdNrPartii.Name = "dgcdNrPartii";
            this.dgcdNrPartii.ReadOnly = true;
            this.dgcdNrPartii.Width = 150;
            // 
            // dgcdTerminPrzydDoSpoz
            // 
            this.dgcdTerminPrzydDoSpoz.DataPropertyName = "TerminPrzydDoSpoz";
            dataGridViewCellStyle6.Format = "d";
            this.dgcdTerminPrzydDoSpoz.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcdTerminPrzydDoSpoz.HeaderText = "Termin przyd.";
            this.dgcdTerminPrzydDoSpoz.Name = "dgcdTerminPrzydDoSpoz";
            this.dgcdTerminPrzydDoSpoz.ReadOnly = true;
            this.dgcdTerminPrzydDoSpoz.Width = 80;
            // 
            // dgcdNrPalety
            // 
            this.dgcdNrPalety.DataPropertyName = "NrPalety";
            this.dgcdNrPalety.HeaderText = "Nr palety";
            this.dgcdNrPalety.Name = "dgcdNrPalety";
            this.dgcdNrPalety.ReadOnly = true;
            // 
            // panSzczegolyTop
            // 
            this.panSzczegolyTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.panSzczegolyTop.Controls.Add(this.lblNrDokum);
            this.panSzczegolyTop.Controls.Add(this.lblSzczegoly);
            this.panSzczegolyTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panSzczegolyTop.Location = new System.Drawing.Point(0, 0);
            this.panSzczegolyTop.Name = "panSzczegolyTop";
            this.panSzczegolyTop.Size = new System.Drawing.Size(1111, 26);
            this.panSzczegolyTop.TabIndex = 5;
            // 
            // lblNrDokum
            // 
            this.lblNrDokum.AutoSize = true;
            this.lblNrDokum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNrDokum.Location = new System.Drawing.Point(160, 6);
            this.lblNrDokum.Name = "lblNrDokum";
            this.lblNrDokum.Size = new System.Drawing.Size(11, 15);
            this.lblNrDokum.TabIndex = 3;
            this.lblNrDokum.Text = ".";
            // 
            // lblSzczegoly
            // 
            this.lblSzczegoly.AutoSize = true;
            this.lblSzczegoly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSzczegoly.Location = new System.Drawing.Point(3, 6);
            this.lblSzczegoly.Name = "lblSzczegoly";
            this.lblSzczegoly.Size = new System.Drawing.Size(154, 15);
            this.lblSzczegoly.TabIndex = 2;
            this.lblSzczegoly.Text = "Szczegóły dokumentu: ";
            // 
            // dgcDataPrzyg
            // 
            this.dgcDataPrzyg.DataPropertyName = "DataPrzyg";
            dataGridViewCellStyle7.Format = "d";
            this.dgcDataPrzyg.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcDataPrzyg.HeaderText = "Data przyg.";
            this.dgcDataPrzyg.Name = "dgcDataPrzyg";
            this.dgcDataPrzyg.ReadOnly = true;
            this.dgcDataPrzyg.Width = 80;
            // 
            // dgcUzytkownik
            // 
            this.dgcUzytkownik.DataPropertyName = "Uzytkownik";
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcUzytkownik.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcUzytkownik.HeaderText = "Storzone przez";
            this.dgcUzytkownik.MinimumWidth = 150;
            this.dgcUzytkownik.Name = "dgcUzytkownik";
            this.dgcUzytkownik.ReadOnly = true;
            this.dgcUzytkownik.Width = 160;
            // 
            // dgcPakowanie
            // 
            this.dgcPakowanie.DataPropertyName = "Pakowanie";
            this.dgcPakowanie.HeaderText = "Pakowanie";
            this.dgcPakowanie.Name = "dgcPakowanie";
            this.dgcPakowanie.ReadOnly = true;
            this.dgcPakowanie.Width = 120;
            // 
            // dgcNrZam
            // 
            this.dgcNrZam.DataPropertyName = "ID_Zamowienia";
            this.dgcNrZam.HeaderText = "Nr zam.";
            this.dgcNrZam.Name = "dgcNrZam";
            this.dgcNrZam.ReadOnly = true;
            // 
            // dgcIDOdbiorcy
            // 
            this.dgcIDOdbiorcy.DataPropertyName = "IDOdbiorcy";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcIDOdbiorcy.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcIDOdbiorcy.HeaderText = "ID Klienta";
            this.dgcIDOdbiorcy.Name = "dgcIDOdbiorcy";
            this.dgcIDOdbiorcy.ReadOnly = true;
            this.dgcIDOdbiorcy.Width = 80;
            // 
            // dgcAkronim
            // 
            this.dgcAkronim.DataPropertyName = "Akronim";
            this.dgcAkronim.HeaderText = "Akronim";
            this.dgcAkronim.Name = "dgcAkronim";
            this.dgcAkronim.ReadOnly = true;
            this.dgcAkronim.Width = 150;
            // 
            // dgcNazwa_Firmy
            // 
            this.dgcNazwa_Firmy.DataPropertyName = "Nazwa_Firmy";
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcNazwa_Firmy.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgcNazwa_Firmy.FillWeight = 200F;
            this.dgcNazwa_Firmy.HeaderText = "Nazwa klienta";
            this.dgcNazwa_Firmy.MinimumWidth = 250;
            this.dgcNazwa_Firmy.Name = "dgcNazwa_Firmy";
            this.dgcNazwa_Firmy.ReadOnly = true;
            this.dgcNazwa_Firmy.Width = 283;
            // 
            // dgcOpis
            // 
            this.dgcOpis.DataPropertyName = "Opis";
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcOpis.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgcOpis.HeaderText = "Opis";
            this.dgcOpis.MinimumWidth = 200;
            this.dgcOpis.Name = "dgcOpis";
            this.dgcOpis.ReadOnly = true;
            this.dgcOpis.Width = 200;
            // 
            // F_DokMagSzcz_Add_ZBuf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1111, 611);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.bindingNavi);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_DokMagSzcz_Add_ZBuf";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Wybierz przygotowany dokument magazynowy do skopiowania";
            this.Load += new System.EventHandler(this.F_DokMagSzcz_Add_ZBuf_Load);
            this.Shown += new System.EventHandler(this.F_DokMagSzcz_Add_ZBuf_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_DokMagSzcz_Add_ZBuf_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).EndInit();
            this.panSzczegolyTop.ResumeLayout(false);
            this.panSzczegolyTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.BindingSource bs = new System.Windows.Forms.BindingSource();
        private Microsoft.Data.SqlClient.SqlDataAdapter da;
        private System.Data.DataTable dt = new System.Data.DataTable();
        private System.Windows.Forms.BindingSource bsDetail;
        private Microsoft.Data.SqlClient.SqlDataAdapter daDetail;
        private System.Data.DataTable dtDetail = new System.Data.DataTable();
        private System.Windows.Forms.BindingNavigator bindingNavi;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCount;
        private System.Windows.Forms.ToolStripButton bindingNaviMoveFirst;
        private System.Windows.Forms.ToolStripSeparator sep1;
        private System.Windows.Forms.ToolStripButton bindingNaviMovePrevious;
        private System.Windows.Forms.ToolStripTextBox bindingNaviPosition;
        private System.Windows.Forms.ToolStripSeparator sep2;
        private System.Windows.Forms.ToolStripButton bindingNaviMoveNext;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator sep3;
        private System.Windows.Forms.ToolStripButton btnFilter;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnChoose;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.Panel panSzczegolyTop;
        private System.Windows.Forms.Label lblNrDokum;
        private System.Windows.Forms.Label lblSzczegoly;
        private System.Windows.Forms.DataGridView dgDetail;
        private readonly string loginName = string.Empty;
        private System.Windows.Forms.ToolStripButton btnDelete;

        private int nrZam = -1;
        private readonly short _nrMag = -1;



        public F_DokMagSzcz_Add_ZBuf(short nrMag, string currLoginName = "")
        {
            InitializeComponent();
            loginName = currLoginName;

            dgMain.DataSource = dt;
            dgMain.AutoGenerateColumns = false;
            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);
            lanroVio.CommonInfo.DataGridDoubleBuffered(dgDetail, true);

            dgDetail.AutoGenerateColumns = false;
            dgcdCena.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgcdIloscBrutto.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgcdWartoscCenaDok.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgcsLP.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgcdJM.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;

            _nrMag = nrMag;
            dgcdNrPartii.Visible = Convert.ToBoolean(lanroVio.CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT CASE WHEN ProwadzicPartie=1 OR MetodaRozchodu=4 THEN 1 ElSE 0 END AS ProwadzicPartie  FROM tslMagazyn where Nr_Mag={0}", _nrMag)));
            dgcdTerminPrzydDoSpoz.Visible = dgcdNrPartii.Visible;

        }
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public int NrZam
        {
            set { nrZam = value; }
        }

        public int CurrIDDokMagBuf
        {
            get
            {
                if (bs.Current is not null)
                    return (int)((DataRowView)bs.Current)["ID"];
                else
                    return -1;
            }
        }
        public DataTable DetailTable
        {
            get { return dtDetail; }
        }

        public DataRow MainTableRow => ((DataRowView)bs.Current).Row;

        public void LoadData()
        {
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                var strSqlCmd = $@"select DM.ID, DM.DataPrzyg, DM.Uzytkownik, DM.Opis, DM.ID_Zamowienia, DM.Pakowanie,  DM.IDOdbiorcy, KL. Akronim, ISNULL(KL.Nazwa_Firmy,' - nie przypisano -') AS Nazwa_Firmy from tblDokMagBuf DM 
                                                LEFT JOIN tblKlienci KL ON KL.IDOdbiorcy = DM.IDODbiorcy
                                                WHERE DM.Nr_Mag = {_nrMag} {(loginName == string.Empty ? string.Empty : "AND DM.Uzytkownik=@Uzytkownik")} {(nrZam == -1 ? string.Empty : "AND DM.ID_Zamowienia=" + nrZam.ToString())} ORDER BY DM.DataPrzyg DESC";

                var selectCommand = new Microsoft.Data.SqlClient.SqlCommand(strSqlCmd, lanroVio.CommonInfo.Conn);
                if (loginName != string.Empty)
                    selectCommand.Parameters.AddWithValue("@Uzytkownik", loginName ?? string.Empty);
                da = new Microsoft.Data.SqlClient.SqlDataAdapter(selectCommand);
                da.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;

                Microsoft.Data.SqlClient.SqlCommand deleteCommand = new Microsoft.Data.SqlClient.SqlCommand(@"DELETE FROM tblDokMagBuf where ID=@ID", lanroVio.CommonInfo.Conn);
                da.DeleteCommand = deleteCommand;
                string parameter = "ID";
                deleteCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + parameter, System.Data.SqlDbType.Int));
                deleteCommand.Parameters["@" + parameter].SourceVersion = System.Data.DataRowVersion.Current;
                deleteCommand.Parameters["@" + parameter].SourceColumn = parameter;

                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (Microsoft.Data.SqlClient.SqlException e)
            {
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            bs.CurrentChanged += new System.EventHandler(bs_CurrentChanged);
            LoadDetailData();
        }

        public void LoadDetailData()
        {
            bsDetail = new System.Windows.Forms.BindingSource();
            dtDetail = new System.Data.DataTable();
            if (bs.Current is not null)
            {
                try
                {
                    var data = bs.Current as DataRowView;
                    lblNrDokum.Text = data["Opis"] as string ?? string.Empty;

                    string strSqlCmd = string.Format(@"select DMB.ID, DMB.Lp, DMB.WK, DMB.Indeks, KO.Nazwa, DMB.Ilosc, KO.JM, DMB.Cena, ROUND(DMB.Ilosc*DMB.Cena,2) AS Wartosc, KO.VAT, DMB.NrPartii, DMB.TerminPrzydDoSpoz, DMB.NrPalety 
from tblDokMagSzczBuf DMB
LEFT JOIN tblKartOp KO ON KO.WK=DMB.WK AND KO.Indeks=DMB.Indeks
WHERE ID_DokMagBuf= {0} ORDER BY DMB.Lp", (int)data["ID"]);

                    var selectCommand = new Microsoft.Data.SqlClient.SqlCommand(strSqlCmd, lanroVio.CommonInfo.Conn);
                    daDetail = new Microsoft.Data.SqlClient.SqlDataAdapter(selectCommand);
                    daDetail.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;

                    daDetail.Fill(dtDetail);
                    bsDetail.DataSource = dtDetail;
                }
                catch (Microsoft.Data.SqlClient.SqlException e)
                {
                    MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                lblNrDokum.Text = string.Empty;
            }
            dgDetail.DataSource = bsDetail;

        }

        private void FilterIt()
        {
            lanroVio.F_FilterBuilderForm f = new lanroVio.F_FilterBuilderForm(lanroVio.FilterDefinition.Builder()
               .AddDate("DataPrzyg", "Data przyg.")
               .AddString("Uzytkownik", "Stworzone przez")
               .AddString("Opis", "Opis")
               .AddNumber("IDOdbiorcy", "ID klienta")
               .AddString("Akronim", "Akronim")
               .AddString("Nazwa_Firmy", "Nazwa klienta")
               )
            {
                DefaultField = "Nazwa klienta",
                Location = new System.Drawing.Point(this.Location.X + 20, this.Location.Y + 20)
            };
            f.ShowDialog();
            bs.Filter = f.GetFiter();
            f.Dispose();
        }

        private void DeleteIt()
        {
            if (bs.Current is DataRowView && sellaVex.MsgBox.YesNo("Czy na pewno chcesz usunąć te dokumenty z bufora?", "Uwaga"))
            {
                foreach (DataGridViewRow dgr in this.dgMain.SelectedRows)
                {
                    DataRowView drv = (DataRowView)dgr.DataBoundItem;
                    bs.Remove(drv);
                }

                SaveData();
            }
        }

        public void SaveData()
        {
            try
            {
                this.Validate();
                bs.EndEdit();
                this.da.Update(dt);

                LoadData();
            }
            catch (Microsoft.Data.SqlClient.SqlException e)
            {
                lanroVio.CommonInfo.SQLErrorHandlerMsg(e);
            }



        }

        private void Wybierz()
        {
            if (bs.Current is null)
                this.DialogResult = DialogResult.Cancel;
            else
                this.DialogResult = DialogResult.OK;
            Close();
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnChoose_Click(object sender, EventArgs e)
        {
            Wybierz();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        private void dgMain_DoubleClick(object sender, EventArgs e)
        {
            Wybierz();
        }

        private void F_DokMagSzcz_Add_ZBuf_Shown(object sender, EventArgs e)
        {
            btnChoose.Enabled = nrZam == -1;
            btnDelete.Enabled = nrZam == -1;

            LoadData();
        }

        private void bs_CurrentChanged(object sender, EventArgs e)
        {
            LoadDetailData();
        }

        private void F_DokMagSzcz_Add_ZBuf_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            lanroVio.AcceleratorKey k = new lanroVio.AcceleratorKey(e.KeyData);
            if (lanroVio.Parametry.accelHash.ContainsKey(k))
            {
                lanroVio.Accelerators acAction = (lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData];

                switch (acAction)
                {
                    case lanroVio.Accelerators.Exit:
                        this.DialogResult = DialogResult.Cancel;
                        Close();
                        break;
                    case lanroVio.Accelerators.Filter:
                        FilterIt();
                        break;
                    case lanroVio.Accelerators.Delete:
                        DeleteIt();
                        break;
                }
                e.Handled = true;
                return;
            }

            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                Close();
                e.Handled = true;
                return;
            }

            if (e.KeyCode == Keys.Enter)
            {
                Wybierz();
                e.Handled = true;
            }

        }

        private void F_DokMagSzcz_Add_ZBuf_Load(object sender, EventArgs e)
        {
            LoadData();
        }
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcsLP;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdWK;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdIndeks;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdIloscBrutto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdJM;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdCena;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdWartoscCenaDok;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdNrPartii;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdTerminPrzydDoSpoz;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdNrPalety;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataPrzyg;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcUzytkownik;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcPakowanie;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrZam;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIDOdbiorcy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcAkronim;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa_Firmy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcOpis;
    }
}
