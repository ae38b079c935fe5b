namespace SYRORIX
{
	partial class F_Vat7Alg
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Vat7Alg));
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
			bindingNavi = new System.Windows.Forms.BindingNavigator(this.components);
			bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
			bindingNaviMoveFirst = new System.Windows.Forms.ToolStripButton();
			sep1 = new System.Windows.Forms.ToolStripSeparator();
			bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
			bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
			sep2 = new System.Windows.Forms.ToolStripSeparator();
			bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
			bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
			sep3 = new System.Windows.Forms.ToolStripSeparator();
			btnAdd = new System.Windows.Forms.ToolStripButton();
			btnEdit = new System.Windows.Forms.ToolStripButton();
			btnDelete = new System.Windows.Forms.ToolStripButton();
			toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			btnExportToCSV = new System.Windows.Forms.ToolStripButton();
			btnExit = new System.Windows.Forms.ToolStripButton();
			lFiltr = new System.Windows.Forms.ToolStripLabel();
			btnRefresh = new System.Windows.Forms.ToolStripButton();
			dgMain = new System.Windows.Forms.DataGridView();
			dgcLp = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dgcK = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dgcV = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dgcTyp1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dgcDodatnia = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			dgcGrupyRej = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dgcTypyRej = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dgcRejestry = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dgcStawkiVAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dgcGrupyVAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dgcSuma = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dgcDoP = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			dgcZP = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			dgcTypD = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dgcWersja = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dgcUzytkownik = new System.Windows.Forms.DataGridViewTextBoxColumn();
			panTopInfo = new System.Windows.Forms.Panel();
			xWersja = new gnCommonControls.gnTextBoxCtrl();
			label2 = new System.Windows.Forms.Label();
			xTyp = new System.Windows.Forms.GroupBox();
			x7K = new System.Windows.Forms.RadioButton();
			x7 = new System.Windows.Forms.RadioButton();
			lblJedn = new System.Windows.Forms.Label();
			imgList = new System.Windows.Forms.ImageList(this.components);
			((System.ComponentModel.ISupportInitialize)bindingNavi).BeginInit();
			bindingNavi.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)dgMain).BeginInit();
			panTopInfo.SuspendLayout();
			xTyp.SuspendLayout();
			SuspendLayout();
			// 
			// bindingNavi
			// 
			bindingNavi.AddNewItem = null;
			bindingNavi.CountItem = bindingNavigatorCount;
			bindingNavi.DeleteItem = null;
			bindingNavi.Font = new System.Drawing.Font("Segoe UI", 12F);
			bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { bindingNaviMoveFirst, sep1, bindingNaviMovePrevious, bindingNaviPosition, bindingNavigatorCount, sep2, bindingNaviMoveNext, bindingNavigatorMoveLastItem, sep3, btnAdd, btnEdit, btnDelete, toolStripSeparator3, btnExportToCSV, btnExit, lFiltr, btnRefresh });
			bindingNavi.Location = new System.Drawing.Point(0, 45);
			bindingNavi.MoveFirstItem = bindingNaviMoveFirst;
			bindingNavi.MoveLastItem = bindingNavigatorMoveLastItem;
			bindingNavi.MoveNextItem = bindingNaviMoveNext;
			bindingNavi.MovePreviousItem = bindingNaviMovePrevious;
			bindingNavi.Name = "bindingNavi";
			bindingNavi.PositionItem = bindingNaviPosition;
			bindingNavi.Size = new System.Drawing.Size(1064, 25);
			bindingNavi.TabIndex = 1;
			bindingNavi.Text = "Nawigacja";
			// 
			// bindingNavigatorCount
			// 
			bindingNavigatorCount.Name = "bindingNavigatorCount";
			bindingNavigatorCount.Size = new System.Drawing.Size(40, 22);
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
			bindingNaviPosition.Name = "bindingNaviPosition";
			bindingNaviPosition.Size = new System.Drawing.Size(76, 23);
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
			// btnAdd
			// 
			btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			btnAdd.Image = (System.Drawing.Image)resources.GetObject("btnAdd.Image");
			btnAdd.Name = "btnAdd";
			btnAdd.RightToLeftAutoMirrorImage = true;
			btnAdd.Size = new System.Drawing.Size(23, 22);
			btnAdd.Text = "Dodaj nowy";
			btnAdd.ToolTipText = "Dodaj nowy";
			btnAdd.Click += new System.EventHandler(btnAdd_Click);
			// 
			// btnEdit
			// 
			btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			btnEdit.Image = (System.Drawing.Image)resources.GetObject("btnEdit.Image");
			btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
			btnEdit.Name = "btnEdit";
			btnEdit.Size = new System.Drawing.Size(23, 22);
			btnEdit.Text = "Edycja pozycji";
			btnEdit.Click += new System.EventHandler(btnEdit_Click);
			// 
			// btnDelete
			// 
			btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			btnDelete.Image = (System.Drawing.Image)resources.GetObject("btnDelete.Image");
			btnDelete.Name = "btnDelete";
			btnDelete.RightToLeftAutoMirrorImage = true;
			btnDelete.Size = new System.Drawing.Size(23, 22);
			btnDelete.Text = "Usuń";
			btnDelete.Click += new System.EventHandler(btnDelete_Click);
			// 
			// toolStripSeparator3
			// 
			toolStripSeparator3.Name = "toolStripSeparator3";
			toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
			// 
			// btnExportToCSV
			// 
			btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			btnExportToCSV.Image = (System.Drawing.Image)resources.GetObject("btnExportToCSV.Image");
			btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
			btnExportToCSV.Name = "btnExportToCSV";
			btnExportToCSV.Size = new System.Drawing.Size(23, 22);
			btnExportToCSV.Text = "Eksportuj dane do CSV";
			btnExportToCSV.Click += new System.EventHandler(btnExportToCSV_Click);
			// 
			// btnExit
			// 
			btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			btnExit.Image = (System.Drawing.Image)resources.GetObject("btnExit.Image");
			btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
			btnExit.Name = "btnExit";
			btnExit.Size = new System.Drawing.Size(23, 22);
			btnExit.Text = "Zamknij okno";
			btnExit.Click += new System.EventHandler(btnExit_Click);
			// 
			// lFiltr
			// 
			lFiltr.ActiveLinkColor = System.Drawing.Color.Black;
			lFiltr.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			lFiltr.Name = "lFiltr";
			lFiltr.Size = new System.Drawing.Size(0, 22);
			// 
			// btnRefresh
			// 
			btnRefresh.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			btnRefresh.Image = (System.Drawing.Image)resources.GetObject("btnRefresh.Image");
			btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
			btnRefresh.Name = "btnRefresh";
			btnRefresh.Size = new System.Drawing.Size(23, 22);
			btnRefresh.Text = "Odśwież";
			btnRefresh.ToolTipText = "F6 - Odśwież";
			btnRefresh.Click += new System.EventHandler(btnRefresh_Click);
			// 
			// dgMain
			// 
			dgMain.AllowUserToAddRows = false;
			dgMain.AllowUserToDeleteRows = false;
			dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dgcLp, dgcK, dgcV, dgcNazwa, dgcTyp1, dgcDodatnia, dgcGrupyRej, dgcTypyRej, dgcRejestry, dgcStawkiVAT, dgcGrupyVAT, dgcSuma, dgcDoP, dgcZP, dgcTypD, dgcWersja, dgcUzytkownik });
			dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
			dgMain.Location = new System.Drawing.Point(0, 70);
			dgMain.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			dgMain.Name = "dgMain";
			dgMain.ReadOnly = true;
			dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			dgMain.Size = new System.Drawing.Size(1064, 441);
			dgMain.StandardTab = true;
			dgMain.TabIndex = 0;
			dgMain.DoubleClick += new System.EventHandler(dgMain_DoubleClick);
			dgMain.KeyDown += new System.Windows.Forms.KeyEventHandler(dgMain_KeyDown);
			// 
			// dgcLp
			// 
			dgcLp.DataPropertyName = "Lp";
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dgcLp.DefaultCellStyle = dataGridViewCellStyle1;
			dgcLp.Frozen = true;
			dgcLp.HeaderText = "Lp";
			dgcLp.Name = "dgcLp";
			dgcLp.ReadOnly = true;
			dgcLp.Width = 40;
			// 
			// dgcK
			// 
			dgcK.DataPropertyName = "K";
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle2.NullValue = null;
			dgcK.DefaultCellStyle = dataGridViewCellStyle2;
			dgcK.HeaderText = "Poz. podst.";
			dgcK.Name = "dgcK";
			dgcK.ReadOnly = true;
			dgcK.Width = 50;
			// 
			// dgcV
			// 
			dgcV.DataPropertyName = "V";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle3.NullValue = null;
			dgcV.DefaultCellStyle = dataGridViewCellStyle3;
			dgcV.FillWeight = 70F;
			dgcV.HeaderText = "Poz. VAT";
			dgcV.Name = "dgcV";
			dgcV.ReadOnly = true;
			dgcV.Width = 40;
			// 
			// dgcNazwa
			// 
			dgcNazwa.DataPropertyName = "Nazwa";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.NullValue = null;
			dgcNazwa.DefaultCellStyle = dataGridViewCellStyle4;
			dgcNazwa.HeaderText = "Nazwa";
			dgcNazwa.Name = "dgcNazwa";
			dgcNazwa.ReadOnly = true;
			dgcNazwa.Width = 400;
			// 
			// dgcTyp1
			// 
			dgcTyp1.DataPropertyName = "Typ1";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dgcTyp1.DefaultCellStyle = dataGridViewCellStyle5;
			dgcTyp1.HeaderText = "Pokazywać wartości";
			dgcTyp1.Name = "dgcTyp1";
			dgcTyp1.ReadOnly = true;
			dgcTyp1.Width = 140;
			// 
			// dgcDodatnia
			// 
			dgcDodatnia.DataPropertyName = "Dodatnia";
			dgcDodatnia.FillWeight = 50F;
			dgcDodatnia.HeaderText = "Dodatnia";
			dgcDodatnia.Name = "dgcDodatnia";
			dgcDodatnia.ReadOnly = true;
			dgcDodatnia.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			dgcDodatnia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			dgcDodatnia.Width = 55;
			// 
			// dgcGrupyRej
			// 
			dgcGrupyRej.DataPropertyName = "GrupyRej";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.Format = "d";
			dataGridViewCellStyle6.NullValue = null;
			dgcGrupyRej.DefaultCellStyle = dataGridViewCellStyle6;
			dgcGrupyRej.HeaderText = "Grupy rejestrów";
			dgcGrupyRej.Name = "dgcGrupyRej";
			dgcGrupyRej.ReadOnly = true;
			// 
			// dgcTypyRej
			// 
			dgcTypyRej.DataPropertyName = "TypyRej";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle7.NullValue = null;
			dgcTypyRej.DefaultCellStyle = dataGridViewCellStyle7;
			dgcTypyRej.HeaderText = "Typy rejestrów";
			dgcTypyRej.Name = "dgcTypyRej";
			dgcTypyRej.ReadOnly = true;
			// 
			// dgcRejestry
			// 
			dgcRejestry.DataPropertyName = "Rejestry";
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle8.NullValue = null;
			dgcRejestry.DefaultCellStyle = dataGridViewCellStyle8;
			dgcRejestry.HeaderText = "Rejestry";
			dgcRejestry.Name = "dgcRejestry";
			dgcRejestry.ReadOnly = true;
			// 
			// dgcStawkiVAT
			// 
			dgcStawkiVAT.DataPropertyName = "StawkiVAT";
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle9.NullValue = null;
			dgcStawkiVAT.DefaultCellStyle = dataGridViewCellStyle9;
			dgcStawkiVAT.HeaderText = "Stawki VAT";
			dgcStawkiVAT.Name = "dgcStawkiVAT";
			dgcStawkiVAT.ReadOnly = true;
			// 
			// dgcGrupyVAT
			// 
			dgcGrupyVAT.DataPropertyName = "GrupyVAT";
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle10.NullValue = null;
			dgcGrupyVAT.DefaultCellStyle = dataGridViewCellStyle10;
			dgcGrupyVAT.HeaderText = "Grupy VAT";
			dgcGrupyVAT.Name = "dgcGrupyVAT";
			dgcGrupyVAT.ReadOnly = true;
			// 
			// dgcSuma
			// 
			dgcSuma.DataPropertyName = "Suma";
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle11.NullValue = null;
			dgcSuma.DefaultCellStyle = dataGridViewCellStyle11;
			dgcSuma.FillWeight = 50F;
			dgcSuma.HeaderText = "Suma wierszy";
			dgcSuma.MinimumWidth = 50;
			dgcSuma.Name = "dgcSuma";
			dgcSuma.ReadOnly = true;
			// 
			// dgcDoP
			// 
			dgcDoP.DataPropertyName = "DoP";
			dgcDoP.HeaderText = "Do przeniesienia -podatek";
			dgcDoP.Name = "dgcDoP";
			dgcDoP.ReadOnly = true;
			dgcDoP.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			dgcDoP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			dgcDoP.Width = 80;
			// 
			// dgcZP
			// 
			dgcZP.DataPropertyName = "ZP";
			dgcZP.HeaderText = "Z poprz. okresu -podatek";
			dgcZP.Name = "dgcZP";
			dgcZP.ReadOnly = true;
			dgcZP.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			dgcZP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			dgcZP.Width = 80;
			// 
			// dgcTypD
			// 
			dgcTypD.DataPropertyName = "TypD";
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dgcTypD.DefaultCellStyle = dataGridViewCellStyle12;
			dgcTypD.HeaderText = "Typ deklaracji";
			dgcTypD.Name = "dgcTypD";
			dgcTypD.ReadOnly = true;
			dgcTypD.Width = 60;
			// 
			// dgcWersja
			// 
			dgcWersja.DataPropertyName = "Wersja";
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dgcWersja.DefaultCellStyle = dataGridViewCellStyle13;
			dgcWersja.HeaderText = "Wersja";
			dgcWersja.Name = "dgcWersja";
			dgcWersja.ReadOnly = true;
			dgcWersja.Width = 50;
			// 
			// dgcUzytkownik
			// 
			dgcUzytkownik.DataPropertyName = "Uzytkownik";
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dgcUzytkownik.DefaultCellStyle = dataGridViewCellStyle14;
			dgcUzytkownik.HeaderText = "Użytkownik";
			dgcUzytkownik.Name = "dgcUzytkownik";
			dgcUzytkownik.ReadOnly = true;
			dgcUzytkownik.Width = 150;
			// 
			// panTopInfo
			// 
			panTopInfo.BackColor = System.Drawing.Color.LemonChiffon;
			panTopInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			panTopInfo.Controls.Add(xWersja);
			panTopInfo.Controls.Add(label2);
			panTopInfo.Controls.Add(xTyp);
			panTopInfo.Controls.Add(lblJedn);
			panTopInfo.Dock = System.Windows.Forms.DockStyle.Top;
			panTopInfo.Location = new System.Drawing.Point(0, 0);
			panTopInfo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			panTopInfo.MinimumSize = new System.Drawing.Size(4, 41);
			panTopInfo.Name = "panTopInfo";
			panTopInfo.Size = new System.Drawing.Size(1064, 45);
			panTopInfo.TabIndex = 2;
			// 
			// xWersja
			// 
			xWersja.AutoSelectText = false;
			xWersja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			xWersja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			xWersja.FocusedForeColor = System.Drawing.Color.Black;
			xWersja.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			xWersja.Location = new System.Drawing.Point(865, 15);
			xWersja.Name = "xWersja";
			xWersja.Size = new System.Drawing.Size(42, 24);
			xWersja.TabIndex = 3;
			xWersja.Text = "20";
			xWersja.Leave += xWersja_Leave;
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			label2.Location = new System.Drawing.Point(810, 19);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(52, 17);
			label2.TabIndex = 2;
			label2.Text = "Wersja";
			// 
			// xTyp
			// 
			xTyp.Controls.Add(x7K);
			xTyp.Controls.Add(x7);
			xTyp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			xTyp.Location = new System.Drawing.Point(562, 0);
			xTyp.Name = "xTyp";
			xTyp.Size = new System.Drawing.Size(220, 36);
			xTyp.TabIndex = 1;
			xTyp.TabStop = false;
			xTyp.Text = "Typ deklaracji";
			// 
			// x7K
			// 
			x7K.AutoSize = true;
			x7K.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			x7K.Location = new System.Drawing.Point(113, 13);
			x7K.Name = "x7K";
			x7K.Size = new System.Drawing.Size(75, 21);
			x7K.TabIndex = 1;
			x7K.Text = "VAT-7K";
			x7K.UseVisualStyleBackColor = true;
			x7K.Click += x7_Click;
			// 
			// x7
			// 
			x7.AutoSize = true;
			x7.Checked = true;
			x7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			x7.Location = new System.Drawing.Point(25, 14);
			x7.Name = "x7";
			x7.Size = new System.Drawing.Size(66, 21);
			x7.TabIndex = 0;
			x7.TabStop = true;
			x7.Text = "VAT-7";
			x7.UseVisualStyleBackColor = true;
			x7.Click += x7_Click;
			// 
			// lblJedn
			// 
			lblJedn.AutoSize = true;
			lblJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
			lblJedn.Location = new System.Drawing.Point(4, 12);
			lblJedn.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			lblJedn.Name = "lblJedn";
			lblJedn.Size = new System.Drawing.Size(92, 20);
			lblJedn.TabIndex = 0;
			lblJedn.Text = "Jednostka";
			// 
			// imgList
			// 
			imgList.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imgList.ImageStream");
			imgList.TransparentColor = System.Drawing.Color.Transparent;
			imgList.Images.SetKeyName(0, "Down2.png");
			imgList.Images.SetKeyName(1, "Up2.png");
			// 
			// F_Vat7Alg
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(1064, 511);
			Controls.Add(dgMain);
			Controls.Add(bindingNavi);
			Controls.Add(panTopInfo);
			Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			KeyPreview = true;
			Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			Name = "F_Vat7Alg";
			Text = "Algorytmy przenoszenia VAT-7 / VAT-7K";
			Activated += F_Vat7Alg_Activated;
			FormClosed += F_Vat7Alg_FormClosed;
			Load += F_Vat7Alg_Load;
			Shown += F_Vat7Alg_Shown;
			KeyDown += F_Vat7Alg_KeyDown;
			((System.ComponentModel.ISupportInitialize)bindingNavi).EndInit();
			bindingNavi.ResumeLayout(false);
			bindingNavi.PerformLayout();
			((System.ComponentModel.ISupportInitialize)dgMain).EndInit();
			panTopInfo.ResumeLayout(false);
			panTopInfo.PerformLayout();
			xTyp.ResumeLayout(false);
			xTyp.PerformLayout();
			ResumeLayout(false);
			PerformLayout();

		}
		#endregion

		#endregion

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
		private System.Windows.Forms.ToolStripButton btnAdd;
		private System.Windows.Forms.ToolStripButton btnEdit;
		private System.Windows.Forms.ToolStripButton btnDelete;
		private System.Windows.Forms.ToolStripButton btnExit;
		private System.Windows.Forms.DataGridView dgMain;
		private System.Windows.Forms.ToolStripButton btnRefresh;
		private System.Windows.Forms.Panel panTopInfo;
		private System.Windows.Forms.ImageList imgList;
		private System.Windows.Forms.Label lblJedn;
		private System.Windows.Forms.ToolStripLabel lFiltr;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripButton btnExportToCSV;
		private System.Windows.Forms.GroupBox xTyp;
		private System.Windows.Forms.RadioButton x7K;
		private System.Windows.Forms.RadioButton x7;
		private gnCommonControls.gnTextBoxCtrl xWersja;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcLp;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcK;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcV;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcTyp1;
		private System.Windows.Forms.DataGridViewCheckBoxColumn dgcDodatnia;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcGrupyRej;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcTypyRej;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcRejestry;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcStawkiVAT;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcGrupyVAT;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcSuma;
		private System.Windows.Forms.DataGridViewCheckBoxColumn dgcDoP;
		private System.Windows.Forms.DataGridViewCheckBoxColumn dgcZP;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcTypD;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcWersja;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcUzytkownik;
	}
}
