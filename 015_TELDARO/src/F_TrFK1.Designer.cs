namespace TELDARO
{
	public partial class F_TrFK1 : System.Windows.Forms.Form
	{
		[System.Diagnostics.DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//Wymagane przez Projektanta formularzy systemu Windows
		private System.ComponentModel.IContainer components;

		//UWAGA: następująca procedura jest wymagana przez Projektanta formularzy systemu Windows
		//Można ją modyfikować używając Projektanta formularzy systemu Windows.  
		//Nie należy modyfikować jej za pomocą edytora kodu.
		[System.Diagnostics.DebuggerStepThrough]
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_TrFK1));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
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
			btnExportToCSV = new System.Windows.Forms.ToolStripButton();
			sep5 = new System.Windows.Forms.ToolStripSeparator();
			btnExit = new System.Windows.Forms.ToolStripButton();
			sep6 = new System.Windows.Forms.ToolStripSeparator();
			dgMain = new System.Windows.Forms.DataGridView();
			dgcLP = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dgcKonto = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dgcKwotaWn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dgcKwotaMa = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dgcOpis = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dgcOE = new System.Windows.Forms.DataGridViewTextBoxColumn();
			panInfo = new System.Windows.Forms.Panel();
			lblInfo = new System.Windows.Forms.Label();
			panel1 = new System.Windows.Forms.Panel();
			lblNrKolejny = new System.Windows.Forms.Label();
			lblRodzaj = new System.Windows.Forms.Label();
			tbMiesiacN = new gnCommonControls.gnTextBoxCtrl();
			tbRokN = new gnCommonControls.gnTextBoxCtrl();
			btnOK = new System.Windows.Forms.Button();
			lblInfo1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)bindingNavi).BeginInit();
			bindingNavi.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)dgMain).BeginInit();
			panInfo.SuspendLayout();
			panel1.SuspendLayout();
			SuspendLayout();
			// 
			// bindingNavi
			// 
			bindingNavi.AddNewItem = null;
			bindingNavi.CountItem = bindingNavigatorCount;
			bindingNavi.DeleteItem = null;
			bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { bindingNaviMoveFirst, sep1, bindingNaviMovePrevious, bindingNaviPosition, bindingNavigatorCount, sep2, bindingNaviMoveNext, bindingNavigatorMoveLastItem, sep3, btnExportToCSV, sep5, btnExit, sep6 });
			bindingNavi.Location = new System.Drawing.Point(0, 75);
			bindingNavi.MoveFirstItem = bindingNaviMoveFirst;
			bindingNavi.MoveLastItem = bindingNavigatorMoveLastItem;
			bindingNavi.MoveNextItem = bindingNaviMoveNext;
			bindingNavi.MovePreviousItem = bindingNaviMovePrevious;
			bindingNavi.Name = "bindingNavi";
			bindingNavi.PositionItem = bindingNaviPosition;
			bindingNavi.Size = new System.Drawing.Size(790, 25);
			bindingNavi.TabIndex = 1;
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
			bindingNaviPosition.Name = "bindingNaviPosition";
			bindingNaviPosition.Size = new System.Drawing.Size(89, 23);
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
			// btnExportToCSV
			// 
			btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			btnExportToCSV.Image = (System.Drawing.Image)resources.GetObject("btnExportToCSV.Image");
			btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
			btnExportToCSV.Name = "btnExportToCSV";
			btnExportToCSV.Size = new System.Drawing.Size(23, 22);
			btnExportToCSV.Text = "Eksportuj dane do CSV";
			btnExportToCSV.Click += tbExportCSV_Click;
			// 
			// sep5
			// 
			sep5.Name = "sep5";
			sep5.Size = new System.Drawing.Size(6, 25);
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
			// sep6
			// 
			sep6.Name = "sep6";
			sep6.Size = new System.Drawing.Size(6, 25);
			// 
			// dgMain
			// 
			dgMain.AllowUserToAddRows = false;
			dgMain.AllowUserToDeleteRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
			dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dgcLP, dgcKonto, dgcKwotaWn, dgcKwotaMa, dgcOpis, dgcOE });
			dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
			dgMain.Location = new System.Drawing.Point(0, 100);
			dgMain.Name = "dgMain";
			dgMain.ReadOnly = true;
			dgMain.Size = new System.Drawing.Size(790, 204);
			dgMain.TabIndex = 0;
			// 
			// dgcLP
			// 
			dgcLP.DataPropertyName = "LP";
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dgcLP.DefaultCellStyle = dataGridViewCellStyle2;
			dgcLP.HeaderText = "Lp";
			dgcLP.Name = "dgcLP";
			dgcLP.ReadOnly = true;
			dgcLP.Width = 60;
			// 
			// dgcKonto
			// 
			dgcKonto.DataPropertyName = "Konto";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dgcKonto.DefaultCellStyle = dataGridViewCellStyle3;
			dgcKonto.HeaderText = "Konto";
			dgcKonto.Name = "dgcKonto";
			dgcKonto.ReadOnly = true;
			dgcKonto.Width = 200;
			// 
			// dgcKwotaWn
			// 
			dgcKwotaWn.DataPropertyName = "KwotaWn";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle4.Format = "N2";
			dataGridViewCellStyle4.NullValue = null;
			dgcKwotaWn.DefaultCellStyle = dataGridViewCellStyle4;
			dgcKwotaWn.HeaderText = "Kwota Wn";
			dgcKwotaWn.Name = "dgcKwotaWn";
			dgcKwotaWn.ReadOnly = true;
			dgcKwotaWn.Width = 90;
			// 
			// dgcKwotaMa
			// 
			dgcKwotaMa.DataPropertyName = "KwotaMa";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle5.Format = "N2";
			dataGridViewCellStyle5.NullValue = null;
			dgcKwotaMa.DefaultCellStyle = dataGridViewCellStyle5;
			dgcKwotaMa.HeaderText = "Kwota Ma";
			dgcKwotaMa.Name = "dgcKwotaMa";
			dgcKwotaMa.ReadOnly = true;
			dgcKwotaMa.Width = 90;
			// 
			// dgcOpis
			// 
			dgcOpis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			dgcOpis.DataPropertyName = "Opis";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dgcOpis.DefaultCellStyle = dataGridViewCellStyle6;
			dgcOpis.HeaderText = "Treść dekretu";
			dgcOpis.Name = "dgcOpis";
			dgcOpis.ReadOnly = true;
			// 
			// dgcOE
			// 
			dgcOE.DataPropertyName = "OE";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dgcOE.DefaultCellStyle = dataGridViewCellStyle7;
			dgcOE.HeaderText = "OE";
			dgcOE.Name = "dgcOE";
			dgcOE.ReadOnly = true;
			// 
			// panInfo
			// 
			panInfo.BackColor = System.Drawing.Color.Honeydew;
			panInfo.Controls.Add(lblInfo1);
			panInfo.Controls.Add(panel1);
			panInfo.Controls.Add(lblInfo);
			panInfo.Dock = System.Windows.Forms.DockStyle.Top;
			panInfo.Location = new System.Drawing.Point(0, 0);
			panInfo.Name = "panInfo";
			panInfo.Size = new System.Drawing.Size(790, 75);
			panInfo.TabIndex = 2;
			// 
			// lblInfo
			// 
			lblInfo.AutoSize = true;
			lblInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
			lblInfo.ForeColor = System.Drawing.Color.Navy;
			lblInfo.Location = new System.Drawing.Point(3, 19);
			lblInfo.Name = "lblInfo";
			lblInfo.Size = new System.Drawing.Size(141, 20);
			lblInfo.TabIndex = 0;
			lblInfo.Text = "Rodzaj - numer  ";
			// 
			// panel1
			// 
			panel1.Controls.Add(btnOK);
			panel1.Controls.Add(lblNrKolejny);
			panel1.Controls.Add(lblRodzaj);
			panel1.Controls.Add(tbMiesiacN);
			panel1.Controls.Add(tbRokN);
			panel1.Dock = System.Windows.Forms.DockStyle.Right;
			panel1.Location = new System.Drawing.Point(537, 0);
			panel1.Name = "panel1";
			panel1.Size = new System.Drawing.Size(253, 75);
			panel1.TabIndex = 2;
			// 
			// lblNrKolejny
			// 
			lblNrKolejny.AutoSize = true;
			lblNrKolejny.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			lblNrKolejny.Location = new System.Drawing.Point(112, 6);
			lblNrKolejny.Name = "lblNrKolejny";
			lblNrKolejny.Size = new System.Drawing.Size(33, 17);
			lblNrKolejny.TabIndex = 2;
			lblNrKolejny.Text = "Rok";
			// 
			// lblRodzaj
			// 
			lblRodzaj.AutoSize = true;
			lblRodzaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			lblRodzaj.Location = new System.Drawing.Point(27, 6);
			lblRodzaj.Name = "lblRodzaj";
			lblRodzaj.Size = new System.Drawing.Size(55, 17);
			lblRodzaj.TabIndex = 0;
			lblRodzaj.Text = "Miesiąc";
			// 
			// tbMiesiacN
			// 
			tbMiesiacN.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
			tbMiesiacN.AutoSelectText = false;
			tbMiesiacN.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			tbMiesiacN.FocusedForeColor = System.Drawing.Color.Black;
			tbMiesiacN.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
			tbMiesiacN.Location = new System.Drawing.Point(30, 25);
			tbMiesiacN.MaxLength = 2;
			tbMiesiacN.Name = "tbMiesiacN";
			tbMiesiacN.Size = new System.Drawing.Size(47, 26);
			tbMiesiacN.TabIndex = 1;
			tbMiesiacN.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// tbRokN
			// 
			tbRokN.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
			tbRokN.AutoSelectText = false;
			tbRokN.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			tbRokN.FocusedForeColor = System.Drawing.Color.Black;
			tbRokN.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
			tbRokN.Location = new System.Drawing.Point(98, 25);
			tbRokN.MaxLength = 4;
			tbRokN.Name = "tbRokN";
			tbRokN.Size = new System.Drawing.Size(70, 26);
			tbRokN.TabIndex = 3;
			tbRokN.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// btnOK
			// 
			btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			btnOK.Location = new System.Drawing.Point(179, 19);
			btnOK.Name = "btnOK";
			btnOK.Size = new System.Drawing.Size(71, 32);
			btnOK.TabIndex = 4;
			btnOK.Text = "Pokaż";
			btnOK.UseVisualStyleBackColor = true;
			btnOK.Click += btnOK_Click;
			// 
			// lblInfo1
			// 
			lblInfo1.AutoSize = true;
			lblInfo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
			lblInfo1.ForeColor = System.Drawing.Color.Navy;
			lblInfo1.Location = new System.Drawing.Point(6, 52);
			lblInfo1.Name = "lblInfo1";
			lblInfo1.Size = new System.Drawing.Size(62, 20);
			lblInfo1.TabIndex = 1;
			lblInfo1.Text = "Nazwa";
			// 
			// F_TrFK1
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(790, 304);
			Controls.Add(dgMain);
			Controls.Add(bindingNavi);
			Controls.Add(panInfo);
			Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			KeyPreview = true;
			Name = "F_TrFK1";
			Text = "Transmisja do systemu FK";
			FormClosed += F_TrFK1_FormClosed;
			Load += F_TrFK1_Load;
			Shown += F_TrFK1_Shown;
			KeyDown += F_TrFK1_KeyDown;
			((System.ComponentModel.ISupportInitialize)bindingNavi).EndInit();
			bindingNavi.ResumeLayout(false);
			bindingNavi.PerformLayout();
			((System.ComponentModel.ISupportInitialize)dgMain).EndInit();
			panInfo.ResumeLayout(false);
			panInfo.PerformLayout();
			panel1.ResumeLayout(false);
			panel1.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}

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
		private System.Windows.Forms.ToolStripButton btnExportToCSV;
		private System.Windows.Forms.ToolStripSeparator sep5;
		private System.Windows.Forms.ToolStripButton btnExit;
		private System.Windows.Forms.ToolStripSeparator sep6;
		private System.Windows.Forms.DataGridView dgMain;
		private System.Windows.Forms.Panel panInfo;
		private System.Windows.Forms.Label lblInfo;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcLP;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcKonto;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcKwotaWn;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcKwotaMa;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcOpis;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcOE;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label lblNrKolejny;
		private System.Windows.Forms.Label lblRodzaj;
		private gnCommonControls.gnTextBoxCtrl tbMiesiacN;
		private gnCommonControls.gnTextBoxCtrl tbRokN;
		private System.Windows.Forms.Label lblInfo1;
		private System.Windows.Forms.Button btnOK;
	}
}
