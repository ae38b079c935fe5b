namespace SYRORIX
{
    partial class F_RejstryKorFakt
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_RejstryKorFakt));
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
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            btnExit = new System.Windows.Forms.ToolStripButton();
            sep6 = new System.Windows.Forms.ToolStripSeparator();
            lFiltr = new System.Windows.Forms.ToolStripLabel();
            btnRefresh = new System.Windows.Forms.ToolStripButton();
            dgMain = new System.Windows.Forms.DataGridView();
            panTopInfo = new System.Windows.Forms.Panel();
            lFaktura = new System.Windows.Forms.Label();
            lKontr = new System.Windows.Forms.Label();
            lOkr = new System.Windows.Forms.Label();
            lJedn = new System.Windows.Forms.Label();
            imgList = new System.Windows.Forms.ImageList(components);
            lKwota = new System.Windows.Forms.Label();
            dgcnrDow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcNRej = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcVatOkrSpr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcFaktura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcTyp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcDataWystawienia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcDataDostawy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcTerminZaplaty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcKwota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcKwotaW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcIDWaluty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)bindingNavi).BeginInit();
            bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgMain).BeginInit();
            panTopInfo.SuspendLayout();
            SuspendLayout();
            // 
            // bindingNavi
            // 
            bindingNavi.AddNewItem = null;
            bindingNavi.CountItem = bindingNavigatorCount;
            bindingNavi.DeleteItem = null;
            bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { bindingNaviMoveFirst, sep1, bindingNaviMovePrevious, bindingNaviPosition, bindingNavigatorCount, sep2, bindingNaviMoveNext, bindingNavigatorMoveLastItem, sep3, btnExportToCSV, toolStripSeparator1, btnExit, sep6, lFiltr, btnRefresh });
            bindingNavi.Location = new System.Drawing.Point(0, 112);
            bindingNavi.MoveFirstItem = bindingNaviMoveFirst;
            bindingNavi.MoveLastItem = bindingNavigatorMoveLastItem;
            bindingNavi.MoveNextItem = bindingNaviMoveNext;
            bindingNavi.MovePreviousItem = bindingNaviMovePrevious;
            bindingNavi.Name = "bindingNavi";
            bindingNavi.PositionItem = bindingNaviPosition;
            bindingNavi.Size = new System.Drawing.Size(780, 25);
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
            bindingNaviPosition.Size = new System.Drawing.Size(85, 23);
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
            btnExportToCSV.Click += new System.EventHandler(btnExportToCSV_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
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
            // sep6
            // 
            sep6.Name = "sep6";
            sep6.Size = new System.Drawing.Size(6, 25);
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
            dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dgcnrDow, dgcNRej, dgcVatOkrSpr, dgcFaktura, dgcTyp, dgcDataWystawienia, dgcDataDostawy, dgcTerminZaplaty, dgcKwota, dgcKwotaW, dgcIDWaluty });
            dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            dgMain.Location = new System.Drawing.Point(0, 137);
            dgMain.Margin = new System.Windows.Forms.Padding(4);
            dgMain.Name = "dgMain";
            dgMain.ReadOnly = true;
            dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            dgMain.Size = new System.Drawing.Size(780, 502);
            dgMain.StandardTab = true;
            dgMain.TabIndex = 2;
            // 
            // panTopInfo
            // 
            panTopInfo.BackColor = System.Drawing.Color.LemonChiffon;
            panTopInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            panTopInfo.Controls.Add(lKwota);
            panTopInfo.Controls.Add(lFaktura);
            panTopInfo.Controls.Add(lKontr);
            panTopInfo.Controls.Add(lOkr);
            panTopInfo.Controls.Add(lJedn);
            panTopInfo.Dock = System.Windows.Forms.DockStyle.Top;
            panTopInfo.Location = new System.Drawing.Point(0, 0);
            panTopInfo.Margin = new System.Windows.Forms.Padding(4);
            panTopInfo.MinimumSize = new System.Drawing.Size(4, 50);
            panTopInfo.Name = "panTopInfo";
            panTopInfo.Size = new System.Drawing.Size(780, 112);
            panTopInfo.TabIndex = 0;
            // 
            // lFaktura
            // 
            lFaktura.AutoSize = true;
            lFaktura.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            lFaktura.Location = new System.Drawing.Point(12, 87);
            lFaktura.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            lFaktura.Name = "lFaktura";
            lFaktura.Size = new System.Drawing.Size(56, 17);
            lFaktura.TabIndex = 8;
            lFaktura.Text = "Faktura";
            // 
            // lKontr
            // 
            lKontr.AutoSize = true;
            lKontr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            lKontr.Location = new System.Drawing.Point(12, 60);
            lKontr.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            lKontr.Name = "lKontr";
            lKontr.Size = new System.Drawing.Size(42, 17);
            lKontr.TabIndex = 7;
            lKontr.Text = "Kontr";
            // 
            // lOkr
            // 
            lOkr.AutoSize = true;
            lOkr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            lOkr.Location = new System.Drawing.Point(12, 34);
            lOkr.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            lOkr.Name = "lOkr";
            lOkr.Size = new System.Drawing.Size(139, 17);
            lOkr.TabIndex = 6;
            lOkr.Text = "Okres sprawozdaczy";
            // 
            // lJedn
            // 
            lJedn.AutoSize = true;
            lJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            lJedn.Location = new System.Drawing.Point(12, 7);
            lJedn.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            lJedn.Name = "lJedn";
            lJedn.Size = new System.Drawing.Size(73, 17);
            lJedn.TabIndex = 4;
            lJedn.Text = "Jednostka";
            // 
            // imgList
            // 
            imgList.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imgList.ImageStream");
            imgList.TransparentColor = System.Drawing.Color.Transparent;
            imgList.Images.SetKeyName(0, "Down2.png");
            imgList.Images.SetKeyName(1, "Up2.png");
            // 
            // lKwota
            // 
            lKwota.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lKwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lKwota.Location = new System.Drawing.Point(491, 60);
            lKwota.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            lKwota.Name = "lKwota";
            lKwota.Size = new System.Drawing.Size(242, 44);
            lKwota.TabIndex = 9;
            lKwota.Text = "Kwota";
            lKwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dgcnrDow
            // 
            dgcnrDow.DataPropertyName = "NrDow";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dgcnrDow.DefaultCellStyle = dataGridViewCellStyle1;
            dgcnrDow.Frozen = true;
            dgcnrDow.HeaderText = "Nr dowodu";
            dgcnrDow.Name = "dgcnrDow";
            dgcnrDow.ReadOnly = true;
            dgcnrDow.Width = 140;
            // 
            // dgcNRej
            // 
            dgcNRej.DataPropertyName = "NRej";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.NullValue = null;
            dgcNRej.DefaultCellStyle = dataGridViewCellStyle2;
            dgcNRej.HeaderText = "Rejestr";
            dgcNRej.Name = "dgcNRej";
            dgcNRej.ReadOnly = true;
            // 
            // dgcVatOkrSpr
            // 
            dgcVatOkrSpr.DataPropertyName = "VatOkrSpr";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.NullValue = null;
            dgcVatOkrSpr.DefaultCellStyle = dataGridViewCellStyle3;
            dgcVatOkrSpr.HeaderText = "Okr.spr. dla VAT";
            dgcVatOkrSpr.MinimumWidth = 80;
            dgcVatOkrSpr.Name = "dgcVatOkrSpr";
            dgcVatOkrSpr.ReadOnly = true;
            // 
            // dgcFaktura
            // 
            dgcFaktura.DataPropertyName = "Faktura";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.NullValue = null;
            dgcFaktura.DefaultCellStyle = dataGridViewCellStyle4;
            dgcFaktura.FillWeight = 70F;
            dgcFaktura.HeaderText = "Faktura";
            dgcFaktura.Name = "dgcFaktura";
            dgcFaktura.ReadOnly = true;
            dgcFaktura.Width = 200;
            // 
            // dgcTyp
            // 
            dgcTyp.DataPropertyName = "Typ";
            dgcTyp.HeaderText = "Typ";
            dgcTyp.Name = "dgcTyp";
            dgcTyp.ReadOnly = true;
            // 
            // dgcDataWystawienia
            // 
            dgcDataWystawienia.DataPropertyName = "DataWystawienia";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "d";
            dataGridViewCellStyle5.NullValue = null;
            dgcDataWystawienia.DefaultCellStyle = dataGridViewCellStyle5;
            dgcDataWystawienia.HeaderText = "Data wystawienia";
            dgcDataWystawienia.Name = "dgcDataWystawienia";
            dgcDataWystawienia.ReadOnly = true;
            // 
            // dgcDataDostawy
            // 
            dgcDataDostawy.DataPropertyName = "DataDostawy";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "d";
            dataGridViewCellStyle6.NullValue = null;
            dgcDataDostawy.DefaultCellStyle = dataGridViewCellStyle6;
            dgcDataDostawy.HeaderText = "Data dost/usługi";
            dgcDataDostawy.Name = "dgcDataDostawy";
            dgcDataDostawy.ReadOnly = true;
            // 
            // dgcTerminZaplaty
            // 
            dgcTerminZaplaty.DataPropertyName = "TerminZaplaty";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "d";
            dataGridViewCellStyle7.NullValue = null;
            dgcTerminZaplaty.DefaultCellStyle = dataGridViewCellStyle7;
            dgcTerminZaplaty.HeaderText = "Termin zapłaty";
            dgcTerminZaplaty.Name = "dgcTerminZaplaty";
            dgcTerminZaplaty.ReadOnly = true;
            // 
            // dgcKwota
            // 
            dgcKwota.DataPropertyName = "Kwota";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            dgcKwota.DefaultCellStyle = dataGridViewCellStyle8;
            dgcKwota.HeaderText = "Kwota";
            dgcKwota.Name = "dgcKwota";
            dgcKwota.ReadOnly = true;
            // 
            // dgcKwotaW
            // 
            dgcKwotaW.DataPropertyName = "KwotaW";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            dgcKwotaW.DefaultCellStyle = dataGridViewCellStyle9;
            dgcKwotaW.FillWeight = 50F;
            dgcKwotaW.HeaderText = "Kwota waluty";
            dgcKwotaW.MinimumWidth = 50;
            dgcKwotaW.Name = "dgcKwotaW";
            dgcKwotaW.ReadOnly = true;
            // 
            // dgcIDWaluty
            // 
            dgcIDWaluty.DataPropertyName = "IDWaluty";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgcIDWaluty.DefaultCellStyle = dataGridViewCellStyle10;
            dgcIDWaluty.HeaderText = "Waluta";
            dgcIDWaluty.Name = "dgcIDWaluty";
            dgcIDWaluty.ReadOnly = true;
            // 
            // F_RejstryKorFakt
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(780, 639);
            Controls.Add(dgMain);
            Controls.Add(bindingNavi);
            Controls.Add(panTopInfo);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            Margin = new System.Windows.Forms.Padding(4);
            Name = "F_RejstryKorFakt";
            Text = "Rejestry VAT - korekty do danej faktury";
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(F_Klienci_FormClosed);
            Shown += new System.EventHandler(F_Klienci_Shown);
            KeyDown += new System.Windows.Forms.KeyEventHandler(F_Klienci_KeyDown);
            ((System.ComponentModel.ISupportInitialize)bindingNavi).EndInit();
            bindingNavi.ResumeLayout(false);
            bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgMain).EndInit();
            panTopInfo.ResumeLayout(false);
            panTopInfo.PerformLayout();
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
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripSeparator sep6;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.Panel panTopInfo;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.Label lOkr;
        private System.Windows.Forms.Label lJedn;
        private System.Windows.Forms.ToolStripLabel lFiltr;
        private System.Windows.Forms.Label lKontr;
        private System.Windows.Forms.Label lFaktura;
        private System.Windows.Forms.Label lKwota;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcnrDow;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNRej;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcVatOkrSpr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcFaktura;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTyp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataWystawienia;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataDostawy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTerminZaplaty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKwota;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKwotaW;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIDWaluty;
    }
}
