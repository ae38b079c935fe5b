/*
 * Sets up the discount and settings menus, the additional-info and contracts tabs with their
 * navigators, then ends control initialization and resumes layout for the whole form.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ElteTec
{
public partial class F_DokSprzedazySzcz : Form
{
private void InitializeComponentPart4()
    {
        ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_DokSprzedazySzcz));
        DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
        btnRenumberItems_WKIndeks.Name = "btnRenumberItems_WKIndeks";
        btnRenumberItems_WKIndeks.Size = new System.Drawing.Size(163, 22);
        btnRenumberItems_WKIndeks.Text = "Wg WK, Indeks";
        btnRenumberItems_WKIndeks.Click += this.btnRenumberItems_WKIndeks_Click;
        // 
        // btnRenumberItems_Nazwa
        // 
        btnRenumberItems_Nazwa.Name = "btnRenumberItems_Nazwa";
        btnRenumberItems_Nazwa.Size = new System.Drawing.Size(163, 22);
        btnRenumberItems_Nazwa.Text = "Wg Nazwy";
        btnRenumberItems_Nazwa.Click += this.btnRenumberItems_Nazwa_Click;
        // 
        // btnRabat
        // 
        btnRabat.DisplayStyle = ToolStripItemDisplayStyle.Image;
        btnRabat.DropDownItems.AddRange(new ToolStripItem[] { btnAddRabat, btnAddRabatKaskadowo, toolStripMenuItem1, btnZresetujRabat });
        btnRabat.Image = (Image)resources.GetObject("btnRabat.Image");
        btnRabat.ImageTransparentColor = Color.Magenta;
        btnRabat.Name = "btnRabat";
        btnRabat.Size = new System.Drawing.Size(32, 22);
        btnRabat.Text = "Dodaj rabat";
        btnRabat.MouseEnter += this.btnRabat_MouseEnter;
        // 
        // btnAddRabat
        // 
        btnAddRabat.Name = "btnAddRabat";
        btnAddRabat.Size = new Size(320, 22);
        btnAddRabat.Text = "Dodaj rabat do kazdej pozycji";
        btnAddRabat.Click += this.btnAddRabat_Click;
        // 
        // btnAddRabatKaskadowo
        // 
        btnAddRabatKaskadowo.Name = "btnAddRabatKaskadowo";
        btnAddRabatKaskadowo.Size = new Size(320, 22);
        btnAddRabatKaskadowo.Text = "Dodaj rabat kaskadowo do każdej pozycji";
        btnAddRabatKaskadowo.Click += this.btnAddRabatKaskadowo_Click;
        // 
        // toolStripMenuItem1
        // 
        toolStripMenuItem1.Name = "toolStripMenuItem1";
        toolStripMenuItem1.Size = new Size(317, 6);
        // 
        // btnZresetujRabat
        // 
        btnZresetujRabat.Name = "btnZresetujRabat";
        btnZresetujRabat.Size = new Size(320, 22);
        btnZresetujRabat.Text = "Zresetuj do domyśłnych rabatów klienta";
        btnZresetujRabat.Click += this.btnZresetujRabat_Click;
        // 
        // btnSettings
        // 
        btnSettings.Alignment = ToolStripItemAlignment.Right;
        btnSettings.DisplayStyle = ToolStripItemDisplayStyle.Image;
        btnSettings.DropDownItems.AddRange(new ToolStripItem[] { btnSettings_NoAutoAddWindow, btnSettings_KierunekRozchoduWym, btnSettings_OstatniaCena, btnSettings_ChowajNaglowek, btnSettings_StalyDopisek, btnSettings_ShiftPaymentDay2WorkingDay });
        btnSettings.Image = (Image)resources.GetObject("btnSettings.Image");
        btnSettings.ImageTransparentColor = Color.Magenta;
        btnSettings.Name = "btnSettings";
        btnSettings.Size = new System.Drawing.Size(29, 22);
        btnSettings.Text = "Ustawienia";
        // 
        // btnSettings_NoAutoAddWindow
        // 
        btnSettings_NoAutoAddWindow.CheckOnClick = true;
        btnSettings_NoAutoAddWindow.Name = "btnSettings_NoAutoAddWindow";
        btnSettings_NoAutoAddWindow.Size = new System.Drawing.Size(585, 22);
        btnSettings_NoAutoAddWindow.Tag = "optNoAddW";
        btnSettings_NoAutoAddWindow.Text = "Nie wywołuj automatycznie okna dodawania";
        // 
        // btnSettings_KierunekRozchoduWym
        // 
        btnSettings_KierunekRozchoduWym.CheckOnClick = true;
        btnSettings_KierunekRozchoduWym.Name = "btnSettings_KierunekRozchoduWym";
        btnSettings_KierunekRozchoduWym.Size = new System.Drawing.Size(585, 22);
        btnSettings_KierunekRozchoduWym.Text = "Kierunek rozchodu wymagany";
        // 
        // btnSettings_OstatniaCena
        // 
        btnSettings_OstatniaCena.CheckOnClick = true;
        btnSettings_OstatniaCena.Name = "btnSettings_OstatniaCena";
        btnSettings_OstatniaCena.Size = new System.Drawing.Size(585, 22);
        btnSettings_OstatniaCena.Text = "Pokazuj ostatnią cenę dostawy z bieżącego magazynu zamiast średniej przy dodawaniu";
        // 
        // btnSettings_ChowajNaglowek
        // 
        btnSettings_ChowajNaglowek.CheckOnClick = true;
        btnSettings_ChowajNaglowek.Name = "btnSettings_ChowajNaglowek";
        btnSettings_ChowajNaglowek.Size = new System.Drawing.Size(585, 22);
        btnSettings_ChowajNaglowek.Tag = "optHideHdr";
        btnSettings_ChowajNaglowek.Text = "Chowaj zawsze nagłówek przy edycji";
        // 
        // btnSettings_StalyDopisek
        // 
        btnSettings_StalyDopisek.Name = "btnSettings_StalyDopisek";
        btnSettings_StalyDopisek.Size = new System.Drawing.Size(585, 22);
        btnSettings_StalyDopisek.Text = "Stały dopisek w opisie faktury";
        btnSettings_StalyDopisek.Click += this.btnSettings_StalyDopisek_Click;
        // 
        // btnSettings_ShiftPaymentDay2WorkingDay
        // 
        btnSettings_ShiftPaymentDay2WorkingDay.CheckOnClick = true;
        btnSettings_ShiftPaymentDay2WorkingDay.Name = "btnSettings_ShiftPaymentDay2WorkingDay";
        btnSettings_ShiftPaymentDay2WorkingDay.Size = new System.Drawing.Size(585, 22);
        btnSettings_ShiftPaymentDay2WorkingDay.Text = "Przesuwaj termin zapłaty na dzień roboczy";
        btnSettings_ShiftPaymentDay2WorkingDay.Click += this.btnSettings_ShiftPaymentDay2WorkingDay_Click;
        // 
        // tabPageDodatkoweInfo
        // 
        tabPageDodatkoweInfo.Controls.Add(dgDodInfo);
        tabPageDodatkoweInfo.Controls.Add(bindingNaviDodInfo);
        tabPageDodatkoweInfo.Location = new System.Drawing.Point(4, 26);
        tabPageDodatkoweInfo.Name = "tabPageDodatkoweInfo";
        tabPageDodatkoweInfo.Padding = new Padding(3);
        tabPageDodatkoweInfo.Size = new System.Drawing.Size(976, 374);
        tabPageDodatkoweInfo.TabIndex = 1;
        tabPageDodatkoweInfo.Text = "2. Informacje dodatkowe";
        tabPageDodatkoweInfo.UseVisualStyleBackColor = true;
        // 
        // dgDodInfo
        // 
        dgDodInfo.AllowUserToAddRows = false;
        dgDodInfo.AllowUserToDeleteRows = false;
        dataGridViewCellStyle5.BackColor = Color.WhiteSmoke;
        dgDodInfo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
        dgDodInfo.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        dgDodInfo.Columns.AddRange(new DataGridViewColumn[] { dgcdi_NrWiersza, dgcdi_Klucz, dgcdi_Wartosc });
        dgDodInfo.Dock = DockStyle.Fill;
        dgDodInfo.Location = new System.Drawing.Point(3, 28);
        dgDodInfo.Name = "dgDodInfo";
        dgDodInfo.ReadOnly = true;
        dgDodInfo.Size = new System.Drawing.Size(970, 343);
        dgDodInfo.TabIndex = 20;
        // 
        // dgcdi_NrWiersza
        // 
        dgcdi_NrWiersza.DataPropertyName = "NrWiersza";
        dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcdi_NrWiersza.DefaultCellStyle = dataGridViewCellStyle6;
        dgcdi_NrWiersza.HeaderText = "Nr wiersza";
        dgcdi_NrWiersza.Name = "dgcdi_NrWiersza";
        dgcdi_NrWiersza.ReadOnly = true;
        // 
        // dgcdi_Klucz
        // 
        dgcdi_Klucz.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        dgcdi_Klucz.DataPropertyName = "Klucz";
        dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgcdi_Klucz.DefaultCellStyle = dataGridViewCellStyle7;
        dgcdi_Klucz.FillWeight = 50F;
        dgcdi_Klucz.HeaderText = "Klucz";
        dgcdi_Klucz.Name = "dgcdi_Klucz";
        dgcdi_Klucz.ReadOnly = true;
        // 
        // dgcdi_Wartosc
        // 
        dgcdi_Wartosc.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        dgcdi_Wartosc.DataPropertyName = "Wartosc";
        dgcdi_Wartosc.FillWeight = 50F;
        dgcdi_Wartosc.HeaderText = "Wartość dla klucza";
        dgcdi_Wartosc.Name = "dgcdi_Wartosc";
        dgcdi_Wartosc.ReadOnly = true;
        // 
        // bindingNaviDodInfo
        // 
        bindingNaviDodInfo.AddNewItem = null;
        bindingNaviDodInfo.CountItem = toolStripLabel1;
        bindingNaviDodInfo.CountItemFormat = "z {0}";
        bindingNaviDodInfo.DeleteItem = null;
        bindingNaviDodInfo.Items.AddRange(new ToolStripItem[] { toolStripButton1, toolStripSeparator2, toolStripButton2, toolStripTextBox1, toolStripLabel1, toolStripSeparator3, toolStripButton3, toolStripButton4, toolStripSeparator4, btnAdd_DodInfo, btnEditDodInfo, btnDelDodInfo, toolStripSeparator5, btnFilterDodInfo, btnExportCSV_DodInfo, sep6, btnRefresh });
        bindingNaviDodInfo.Location = new System.Drawing.Point(3, 3);
        bindingNaviDodInfo.MoveFirstItem = toolStripButton1;
        bindingNaviDodInfo.MoveLastItem = toolStripButton4;
        bindingNaviDodInfo.MoveNextItem = toolStripButton3;
        bindingNaviDodInfo.MovePreviousItem = toolStripButton2;
        bindingNaviDodInfo.Name = "bindingNaviDodInfo";
        bindingNaviDodInfo.PositionItem = toolStripTextBox1;
        bindingNaviDodInfo.Size = new System.Drawing.Size(970, 25);
        bindingNaviDodInfo.TabIndex = 19;
        bindingNaviDodInfo.Text = "Nawigacja";
        // 
        // toolStripLabel1
        // 
        toolStripLabel1.Name = "toolStripLabel1";
        toolStripLabel1.Size = new System.Drawing.Size(33, 22);
        toolStripLabel1.Text = "z {0}";
        toolStripLabel1.ToolTipText = "Całkowita liczba rekordów";
        // 
        // toolStripButton1
        // 
        toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
        toolStripButton1.Image = (Image)resources.GetObject("toolStripButton1.Image");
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
        toolStripButton2.DisplayStyle = ToolStripItemDisplayStyle.Image;
        toolStripButton2.Image = (Image)resources.GetObject("toolStripButton2.Image");
        toolStripButton2.Name = "toolStripButton2";
        toolStripButton2.RightToLeftAutoMirrorImage = true;
        toolStripButton2.Size = new System.Drawing.Size(23, 22);
        toolStripButton2.Text = "Poprzedni rekord";
        // 
        // toolStripTextBox1
        // 
        toolStripTextBox1.AccessibleName = "Position";
        toolStripTextBox1.AutoSize = false;
        toolStripTextBox1.Font = new Font("Segoe UI", 10.5F);
        toolStripTextBox1.Name = "toolStripTextBox1";
        toolStripTextBox1.Size = new System.Drawing.Size(89, 23);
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
        toolStripButton3.DisplayStyle = ToolStripItemDisplayStyle.Image;
        toolStripButton3.Image = (Image)resources.GetObject("toolStripButton3.Image");
        toolStripButton3.Name = "toolStripButton3";
        toolStripButton3.RightToLeftAutoMirrorImage = true;
        toolStripButton3.Size = new System.Drawing.Size(23, 22);
        toolStripButton3.Text = "Następny rekord";
        toolStripButton3.ToolTipText = "Następny rekord";
        // 
        // toolStripButton4
        // 
        toolStripButton4.DisplayStyle = ToolStripItemDisplayStyle.Image;
        toolStripButton4.Image = (Image)resources.GetObject("toolStripButton4.Image");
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
        // btnAdd_DodInfo
        // 
        btnAdd_DodInfo.DisplayStyle = ToolStripItemDisplayStyle.Image;
        btnAdd_DodInfo.Image = (Image)resources.GetObject("btnAdd_DodInfo.Image");
        btnAdd_DodInfo.Name = "btnAdd_DodInfo";
        btnAdd_DodInfo.RightToLeftAutoMirrorImage = true;
        btnAdd_DodInfo.Size = new System.Drawing.Size(23, 22);
        btnAdd_DodInfo.Text = "Dodaj nowy";
        btnAdd_DodInfo.ToolTipText = "Dodaj nowy";
        btnAdd_DodInfo.Click += this.btnAdd_DodInfo_Click;
        // 
        // btnEditDodInfo
        // 
        btnEditDodInfo.DisplayStyle = ToolStripItemDisplayStyle.Image;
        btnEditDodInfo.Image = (Image)resources.GetObject("btnEditDodInfo.Image");
        btnEditDodInfo.ImageTransparentColor = Color.Magenta;
        btnEditDodInfo.Name = "btnEditDodInfo";
        btnEditDodInfo.Size = new System.Drawing.Size(23, 22);
        btnEditDodInfo.Text = "Edycja pozycji";
        btnEditDodInfo.Click += this.btnEditDodInfo_Click;
        // 
        // btnDelDodInfo
        // 
        btnDelDodInfo.DisplayStyle = ToolStripItemDisplayStyle.Image;
        btnDelDodInfo.Image = (Image)resources.GetObject("btnDelDodInfo.Image");
        btnDelDodInfo.Name = "btnDelDodInfo";
        btnDelDodInfo.RightToLeftAutoMirrorImage = true;
        btnDelDodInfo.Size = new System.Drawing.Size(23, 22);
        btnDelDodInfo.Text = "Usuń";
        btnDelDodInfo.Click += this.btnDelDodInfo_Click;
        // 
        // toolStripSeparator5
        // 
        toolStripSeparator5.Name = "toolStripSeparator5";
        toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
        // 
        // btnFilterDodInfo
        // 
        btnFilterDodInfo.DisplayStyle = ToolStripItemDisplayStyle.Image;
        btnFilterDodInfo.Image = (Image)resources.GetObject("btnFilterDodInfo.Image");
        btnFilterDodInfo.ImageTransparentColor = Color.Magenta;
        btnFilterDodInfo.Name = "btnFilterDodInfo";
        btnFilterDodInfo.Size = new System.Drawing.Size(23, 22);
        btnFilterDodInfo.Text = "Filtruj dane";
        btnFilterDodInfo.Click += this.btnFilterDodInfo_Click;
        // 
        // btnExportCSV_DodInfo
        // 
        btnExportCSV_DodInfo.DisplayStyle = ToolStripItemDisplayStyle.Image;
        btnExportCSV_DodInfo.Image = (Image)resources.GetObject("btnExportCSV_DodInfo.Image");
        btnExportCSV_DodInfo.ImageTransparentColor = Color.Magenta;
        btnExportCSV_DodInfo.Name = "btnExportCSV_DodInfo";
        btnExportCSV_DodInfo.Size = new System.Drawing.Size(23, 22);
        btnExportCSV_DodInfo.Text = "Eksportuj dane do CSV";
        btnExportCSV_DodInfo.Click += this.btnExportCSV_DodInfo_Click;
        // 
        // sep6
        // 
        sep6.Name = "sep6";
        sep6.Size = new System.Drawing.Size(6, 25);
        // 
        // btnRefresh
        // 
        btnRefresh.Alignment = ToolStripItemAlignment.Right;
        btnRefresh.DisplayStyle = ToolStripItemDisplayStyle.Image;
        btnRefresh.Image = (Image)resources.GetObject("btnRefresh.Image");
        btnRefresh.ImageTransparentColor = Color.Magenta;
        btnRefresh.Name = "btnRefresh";
        btnRefresh.Size = new System.Drawing.Size(23, 22);
        btnRefresh.Text = "Odśwież";
        btnRefresh.ToolTipText = "F6 - Odśwież";
        btnRefresh.Click += this.btnRefresh_Click;
        // 
        // tabPageUmowy
        // 
        tabPageUmowy.Controls.Add(dgUmowy);
        tabPageUmowy.Controls.Add(bindingNaviUmowy);
        tabPageUmowy.Location = new System.Drawing.Point(4, 26);
        tabPageUmowy.Name = "tabPageUmowy";
        tabPageUmowy.Padding = new Padding(3);
        tabPageUmowy.Size = new System.Drawing.Size(976, 374);
        tabPageUmowy.TabIndex = 2;
        tabPageUmowy.Text = "3. Umowy";
        tabPageUmowy.UseVisualStyleBackColor = true;
        // 
        // dgUmowy
        // 
        dgUmowy.AllowUserToAddRows = false;
        dgUmowy.AllowUserToDeleteRows = false;
        dgUmowy.AutoGenerateColumns = false;
        dgUmowy.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        dgUmowy.DataSource = bindingSourceUmowy;
        dgUmowy.Dock = DockStyle.Fill;
        dgUmowy.Location = new System.Drawing.Point(3, 28);
        dgUmowy.Name = "dgUmowy";
        dgUmowy.ReadOnly = true;
        dgUmowy.Size = new System.Drawing.Size(970, 343);
        dgUmowy.TabIndex = 1;
        // 
        // bindingNaviUmowy
        // 
        bindingNaviUmowy.AddNewItem = null;
        bindingNaviUmowy.BindingSource = bindingSourceUmowy;
        bindingNaviUmowy.CountItem = bindingNavigatorCountUmowy;
        bindingNaviUmowy.CountItemFormat = "z {0}";
        bindingNaviUmowy.DeleteItem = null;
        bindingNaviUmowy.Items.AddRange(new ToolStripItem[] { bindingNaviMoveFirstUmowy, sepUmowy1, bindingNaviMovePreviousUmowy, bindingNaviPositionUmowy, bindingNavigatorCountUmowy, sepUmowy2, bindingNaviMoveNextUmowy, bindingNaviMoveLastUmowy, sepUmowy3, btnAdd_Umowy, btnEditUmowy, btnDelUmowy, sepUmowy4, btnFilterUmowy, btnExportCSV_Umowy, sepUmowy5, btnRefreshUmowy });
        bindingNaviUmowy.Location = new System.Drawing.Point(3, 3);
        bindingNaviUmowy.MoveFirstItem = bindingNaviMoveFirstUmowy;
        bindingNaviUmowy.MoveLastItem = bindingNaviMoveLastUmowy;
        bindingNaviUmowy.MoveNextItem = bindingNaviMoveNextUmowy;
        bindingNaviUmowy.MovePreviousItem = bindingNaviMovePreviousUmowy;
        bindingNaviUmowy.Name = "bindingNaviUmowy";
        bindingNaviUmowy.PositionItem = bindingNaviPositionUmowy;
        bindingNaviUmowy.Size = new System.Drawing.Size(970, 25);
        bindingNaviUmowy.TabIndex = 0;
        bindingNaviUmowy.Text = "Nawigacja";
        // 
        // bindingNavigatorCountUmowy
        // 
        bindingNavigatorCountUmowy.Name = "bindingNavigatorCountUmowy";
        bindingNavigatorCountUmowy.Size = new System.Drawing.Size(33, 22);
        bindingNavigatorCountUmowy.Text = "z {0}";
        bindingNavigatorCountUmowy.ToolTipText = "Całkowita liczba rekordów";
        // 
        // bindingNaviMoveFirstUmowy
        // 
        bindingNaviMoveFirstUmowy.DisplayStyle = ToolStripItemDisplayStyle.Image;
        bindingNaviMoveFirstUmowy.Image = (Image)resources.GetObject("bindingNaviMoveFirstUmowy.Image");
        bindingNaviMoveFirstUmowy.Name = "bindingNaviMoveFirstUmowy";
        bindingNaviMoveFirstUmowy.RightToLeftAutoMirrorImage = true;
        bindingNaviMoveFirstUmowy.Size = new System.Drawing.Size(23, 22);
        bindingNaviMoveFirstUmowy.Text = "Pierwszy rekord";
        // 
        // sepUmowy1
        // 
        sepUmowy1.Name = "sepUmowy1";
        sepUmowy1.Size = new System.Drawing.Size(6, 25);
        // 
        // bindingNaviMovePreviousUmowy
        // 
        bindingNaviMovePreviousUmowy.DisplayStyle = ToolStripItemDisplayStyle.Image;
        bindingNaviMovePreviousUmowy.Image = (Image)resources.GetObject("bindingNaviMovePreviousUmowy.Image");
        bindingNaviMovePreviousUmowy.Name = "bindingNaviMovePreviousUmowy";
        bindingNaviMovePreviousUmowy.RightToLeftAutoMirrorImage = true;
        bindingNaviMovePreviousUmowy.Size = new System.Drawing.Size(23, 22);
        bindingNaviMovePreviousUmowy.Text = "Poprzedni rekord";
        // 
        // bindingNaviPositionUmowy
        // 
        bindingNaviPositionUmowy.AccessibleName = "Position";
        bindingNaviPositionUmowy.AutoSize = false;
        bindingNaviPositionUmowy.Font = new Font("Segoe UI", 10.5F);
        bindingNaviPositionUmowy.Name = "bindingNaviPositionUmowy";
        bindingNaviPositionUmowy.Size = new System.Drawing.Size(89, 23);
        bindingNaviPositionUmowy.Text = "0";
        bindingNaviPositionUmowy.ToolTipText = "Bieżąca pozycja";
        // 
        // sepUmowy2
        // 
        sepUmowy2.Name = "sepUmowy2";
        sepUmowy2.Size = new System.Drawing.Size(6, 25);
        // 
        // bindingNaviMoveNextUmowy
        // 
        bindingNaviMoveNextUmowy.DisplayStyle = ToolStripItemDisplayStyle.Image;
        bindingNaviMoveNextUmowy.Image = (Image)resources.GetObject("bindingNaviMoveNextUmowy.Image");
        bindingNaviMoveNextUmowy.Name = "bindingNaviMoveNextUmowy";
        bindingNaviMoveNextUmowy.RightToLeftAutoMirrorImage = true;
        bindingNaviMoveNextUmowy.Size = new System.Drawing.Size(23, 22);
        bindingNaviMoveNextUmowy.Text = "Następny rekord";
        // 
        // bindingNaviMoveLastUmowy
        // 
        bindingNaviMoveLastUmowy.DisplayStyle = ToolStripItemDisplayStyle.Image;
        bindingNaviMoveLastUmowy.Image = (Image)resources.GetObject("bindingNaviMoveLastUmowy.Image");
        bindingNaviMoveLastUmowy.Name = "bindingNaviMoveLastUmowy";
        bindingNaviMoveLastUmowy.RightToLeftAutoMirrorImage = true;
        bindingNaviMoveLastUmowy.Size = new System.Drawing.Size(23, 22);
        bindingNaviMoveLastUmowy.Text = "Ostatni rekord";
        bindingNaviMoveLastUmowy.ToolTipText = "Przejdź do ostatniego rekordu";
        // 
        // sepUmowy3
        // 
        sepUmowy3.Name = "sepUmowy3";
        sepUmowy3.Size = new System.Drawing.Size(6, 25);
        // 
        // btnAdd_Umowy
        // 
        btnAdd_Umowy.DisplayStyle = ToolStripItemDisplayStyle.Image;
        btnAdd_Umowy.Image = (Image)resources.GetObject("btnAdd_Umowy.Image");
        btnAdd_Umowy.Name = "btnAdd_Umowy";
        btnAdd_Umowy.RightToLeftAutoMirrorImage = true;
        btnAdd_Umowy.Size = new System.Drawing.Size(23, 22);
        btnAdd_Umowy.Text = "Dodaj nowy";
        btnAdd_Umowy.ToolTipText = "Dodaj nowy";
        btnAdd_Umowy.Click += this.btnAdd_Umowy_Click;
        // 
        // btnEditUmowy
        // 
        btnEditUmowy.DisplayStyle = ToolStripItemDisplayStyle.Image;
        btnEditUmowy.Image = (Image)resources.GetObject("btnEditUmowy.Image");
        btnEditUmowy.ImageTransparentColor = Color.Magenta;
        btnEditUmowy.Name = "btnEditUmowy";
        btnEditUmowy.Size = new System.Drawing.Size(23, 22);
        btnEditUmowy.Text = "Edycja pozycji";
        btnEditUmowy.Click += this.btnEditUmowy_Click;
        // 
        // btnDelUmowy
        // 
        btnDelUmowy.DisplayStyle = ToolStripItemDisplayStyle.Image;
        btnDelUmowy.Image = (Image)resources.GetObject("btnDelUmowy.Image");
        btnDelUmowy.Name = "btnDelUmowy";
        btnDelUmowy.RightToLeftAutoMirrorImage = true;
        btnDelUmowy.Size = new System.Drawing.Size(23, 22);
        btnDelUmowy.Text = "Usuń";
        btnDelUmowy.Click += this.btnDelUmowy_Click;
        // 
        // sepUmowy4
        // 
        sepUmowy4.Name = "sepUmowy4";
        sepUmowy4.Size = new System.Drawing.Size(6, 25);
        // 
        // btnFilterUmowy
        // 
        btnFilterUmowy.DisplayStyle = ToolStripItemDisplayStyle.Image;
        btnFilterUmowy.Image = (Image)resources.GetObject("btnFilterUmowy.Image");
        btnFilterUmowy.ImageTransparentColor = Color.Magenta;
        btnFilterUmowy.Name = "btnFilterUmowy";
        btnFilterUmowy.Size = new System.Drawing.Size(23, 22);
        btnFilterUmowy.Text = "Filtruj dane";
        btnFilterUmowy.Click += this.btnFilterUmowy_Click;
        // 
        // btnExportCSV_Umowy
        // 
        btnExportCSV_Umowy.DisplayStyle = ToolStripItemDisplayStyle.Image;
        btnExportCSV_Umowy.Image = (Image)resources.GetObject("btnExportCSV_Umowy.Image");
        btnExportCSV_Umowy.ImageTransparentColor = Color.Magenta;
        btnExportCSV_Umowy.Name = "btnExportCSV_Umowy";
        btnExportCSV_Umowy.Size = new System.Drawing.Size(23, 22);
        btnExportCSV_Umowy.Text = "Eksportuj dane do CSV";
        btnExportCSV_Umowy.Click += this.btnExportCSV_Umowy_Click;
        // 
        // sepUmowy5
        // 
        sepUmowy5.Name = "sepUmowy5";
        sepUmowy5.Size = new System.Drawing.Size(6, 25);
        // 
        // btnRefreshUmowy
        // 
        btnRefreshUmowy.Alignment = ToolStripItemAlignment.Right;
        btnRefreshUmowy.DisplayStyle = ToolStripItemDisplayStyle.Image;
        btnRefreshUmowy.Image = (Image)resources.GetObject("btnRefreshUmowy.Image");
        btnRefreshUmowy.ImageTransparentColor = Color.Magenta;
        btnRefreshUmowy.Name = "btnRefreshUmowy";
        btnRefreshUmowy.Size = new System.Drawing.Size(23, 22);
        btnRefreshUmowy.Text = "Odśwież";
        btnRefreshUmowy.ToolTipText = "F6 - Odśwież";
        btnRefreshUmowy.Click += this.btnRefreshUmowy_Click;
        // 
        // imgListVATSts
        // 
        imgListVATSts.ColorDepth = ColorDepth.Depth8Bit;
        imgListVATSts.ImageStream = (ImageListStreamer)resources.GetObject("imgListVATSts.ImageStream");
        imgListVATSts.TransparentColor = Color.Transparent;
        imgListVATSts.Images.SetKeyName(0, "Abort.png");
        imgListVATSts.Images.SetKeyName(1, "Good mark.png");
        imgListVATSts.Images.SetKeyName(2, "Problem.png");
        imgListVATSts.Images.SetKeyName(3, "Question.png");
        // 
        // toolStripMenuItem3
        // 
        toolStripMenuItem3.Name = "toolStripMenuItem3";
        toolStripMenuItem3.Size = new System.Drawing.Size(32, 19);
        // 
        // toolStripMenuItem4
        // 
        toolStripMenuItem4.Name = "toolStripMenuItem4";
        toolStripMenuItem4.Size = new System.Drawing.Size(32, 19);
        // 
        // toolStripMenuItem5
        // 
        toolStripMenuItem5.Name = "toolStripMenuItem5";
        toolStripMenuItem5.Size = new System.Drawing.Size(32, 19);
        toolStripMenuItem5.Text = "toolStripMenuItem5";
        // 
        // F_DokSprzedazySzcz
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        AutoValidate = AutoValidate.EnableAllowFocusChange;
        ClientSize = new System.Drawing.Size(984, 653);
        Controls.Add(panSzcz);
        Controls.Add(panTop);
        Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
        Icon = (Icon)resources.GetObject("$this.Icon");
        KeyPreview = true;
        MinimumSize = new Size(960, 600);
        Name = "F_DokSprzedazySzcz";
        Text = "Dokument sprzedaży dodawanie / edycja";
        FormClosing += this.F_DokSprzedazySzcz_FormClosing;
        FormClosed += this.F_DokMagSzcz_FormClosed;
        Load += this.F_DokSprzedazySzcz_Load;
        Shown += this.F_DokSprzedazySzcz_Shown;
        KeyDown += this.F_DokSprzedazySzcz_KeyDown;
        Resize += this.F_DokSprzedazySzcz_Resize;
        panTop.ResumeLayout(false);
        flpHeader.ResumeLayout(false);
        gbDokument.ResumeLayout(false);
        gbDokument.PerformLayout();
        ((ISupportInitialize)imgVATStatus).EndInit();
        ((ISupportInitialize)dtpTeminZaplaty).EndInit();
        ((ISupportInitialize)dtpDataDostawy).EndInit();
        ((ISupportInitialize)dtpDataTabeli).EndInit();
        ((ISupportInitialize)dtpDataWystawienia).EndInit();
        gbFaKor.ResumeLayout(false);
        gbFaKor.PerformLayout();
        ((ISupportInitialize)dtpDataDostawyKor).EndInit();
        ((ISupportInitialize)dtpDataWystawieniaKor).EndInit();
        panNrZamowienia.ResumeLayout(false);
        panNrZamowienia.PerformLayout();
        gbWaga.ResumeLayout(false);
        gbWaga.PerformLayout();
        gbDNW.ResumeLayout(false);
        gbDNW.PerformLayout();
        gbZaliczka.ResumeLayout(false);
        gbZaliczka.PerformLayout();
        ((ISupportInitialize)dtpDataZaliczki).EndInit();
        gbPozostaleJPK.ResumeLayout(false);
        gbPozostaleJPK.PerformLayout();
        gbOpis.ResumeLayout(false);
        gbOpis.PerformLayout();
        cmsOpis.ResumeLayout(false);
        panel1.ResumeLayout(false);
        panel1.PerformLayout();
        panKeys.ResumeLayout(false);
        panInfo.ResumeLayout(false);
        panInfo.PerformLayout();
        ((ISupportInitialize)errorProv).EndInit();
        panSzcz.ResumeLayout(false);
        tabCtrl.ResumeLayout(false);
        tabPageSzcz.ResumeLayout(false);
        tabPageSzcz.PerformLayout();
        ((ISupportInitialize)dgMain).EndInit();
        panTopDetail.ResumeLayout(false);
        panTopDetail.PerformLayout();
        ((ISupportInitialize)bindingNavi).EndInit();
        bindingNavi.ResumeLayout(false);
        bindingNavi.PerformLayout();
        tabPageDodatkoweInfo.ResumeLayout(false);
        tabPageDodatkoweInfo.PerformLayout();
        ((ISupportInitialize)dgDodInfo).EndInit();
        ((ISupportInitialize)bindingNaviDodInfo).EndInit();
        bindingNaviDodInfo.ResumeLayout(false);
        bindingNaviDodInfo.PerformLayout();
        tabPageUmowy.ResumeLayout(false);
        tabPageUmowy.PerformLayout();
        ((ISupportInitialize)dgUmowy).EndInit();
        ((ISupportInitialize)bindingSourceUmowy).EndInit();
        ((ISupportInitialize)bindingNaviUmowy).EndInit();
        bindingNaviUmowy.ResumeLayout(false);
        bindingNaviUmowy.PerformLayout();
        ResumeLayout(false);

    }
}
}
