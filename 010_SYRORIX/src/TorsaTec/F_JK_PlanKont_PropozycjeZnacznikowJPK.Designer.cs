using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BrightIdeasSoftware;
using Microsoft.Data.SqlClient;

namespace TorsaTec
{
    public partial class F_JK_PlanKont_PropozycjeZnacznikowJPK : Form
    {
        /// <summary>
        /// Tree view starts visible and grid hidden; top-level tree rows have ParentID "0".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_JK_PlanKont));
            this.bs = new System.Windows.Forms.BindingSource(this.components);
            this.bs.PositionChanged += new System.EventHandler(this.bs_PositionChanged);
            this.bindingNavi = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNaviMoveFirst = new System.Windows.Forms.ToolStripButton();
            this.bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
            this.bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
            this.bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnSaveSelected = new System.Windows.Forms.ToolStripButton();
            this.btnShowAssigned = new System.Windows.Forms.ToolStripButton();
            this.btnSettings = new System.Windows.Forms.ToolStripSplitButton();
            this.btnSettings_Tree = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSettings_Grid = new System.Windows.Forms.ToolStripMenuItem();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcKonto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcLocked = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcPropozycjaJPKS12_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwaZnacznika = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fdlv = new BrightIdeasSoftware.DataTreeListView();
            this.olvKonto = new BrightIdeasSoftware.OLVColumn();
            this.olvLocked = new BrightIdeasSoftware.OLVColumn();
            this.olvNazwa = new BrightIdeasSoftware.OLVColumn();
            this.olvStatus = new BrightIdeasSoftware.OLVColumn();
            this.olvPropozycjaJPKS12_1 = new BrightIdeasSoftware.OLVColumn();
            this.olvNazwaZnacznika = new BrightIdeasSoftware.OLVColumn();
            this.splitContent = new System.Windows.Forms.SplitContainer();
            this.panelCandidates = new System.Windows.Forms.Panel();
            this.lblAccountPath = new System.Windows.Forms.Label();
            this.dgCandidates = new System.Windows.Forms.DataGridView();
            this.dgcCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcConfidence = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelChoices = new System.Windows.Forms.FlowLayoutPanel();
            this.btnChooseCandidate = new System.Windows.Forms.Button();
            this.btnChooseAll = new System.Windows.Forms.Button();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fdlv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCandidates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.splitContent.Panel1.SuspendLayout();
            this.splitContent.Panel2.SuspendLayout();
            this.splitContent.SuspendLayout();
            this.panelCandidates.SuspendLayout();
            this.panelChoices.SuspendLayout();
            this.bindingNavi.SuspendLayout();
            this.SuspendLayout();
            //
            // bindingNavi
            //
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.BindingSource = this.bs;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
            this.bindingNavi.CountItemFormat = "z {0}";
            this.bindingNavi.DeleteItem = null;
            this.bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNaviMoveFirst,
            new System.Windows.Forms.ToolStripSeparator(),
            this.bindingNaviMovePrevious,
            this.bindingNaviPosition,
            this.bindingNavigatorCount,
            new System.Windows.Forms.ToolStripSeparator(),
            this.bindingNaviMoveNext,
            this.bindingNavigatorMoveLastItem,
            new System.Windows.Forms.ToolStripSeparator(),
            this.btnExit,
            this.btnSaveSelected,
            this.btnShowAssigned,
            this.btnRefresh,
            this.btnSettings});
            this.bindingNavi.Location = new System.Drawing.Point(0, 0);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Text = "Nawigacja";
            //
            // bindingNaviMoveFirst
            //
            this.bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveFirst.Image = (System.Drawing.Image)(resources.GetObject("bindingNaviMoveFirst.Image"));
            this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
            //
            // bindingNaviMovePrevious
            //
            this.bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMovePrevious.Image = (System.Drawing.Image)(resources.GetObject("bindingNaviMovePrevious.Image"));
            this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
            //
            // bindingNaviPosition
            //
            this.bindingNaviPosition.AutoSize = false;
            this.bindingNaviPosition.Name = "bindingNaviPosition";
            this.bindingNaviPosition.Size = new System.Drawing.Size(113, 23);
            this.bindingNaviPosition.Text = "0";
            this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            //
            // bindingNavigatorCount
            //
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Text = "z {0}";
            this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            //
            // bindingNaviMoveNext
            //
            this.bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveNext.Image = (System.Drawing.Image)(resources.GetObject("bindingNaviMoveNext.Image"));
            this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            this.bindingNaviMoveNext.Text = "Następny rekord";
            //
            // bindingNavigatorMoveLastItem
            //
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = (System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image"));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            //
            // btnExit
            //
            this.btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExit.Image = (System.Drawing.Image)(resources.GetObject("btnExit.Image"));
            this.btnExit.Name = "btnExit";
            this.btnExit.Text = "Wyjście";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            //
            // btnRefresh
            //
            this.btnRefresh.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefresh.Image = (System.Drawing.Image)(resources.GetObject("btnRefresh.Image"));
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Text = "Odśwież dane";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            //
            // btnSaveSelected
            //
            this.btnSaveSelected.Name = "btnSaveSelected";
            this.btnSaveSelected.Text = "Zapisz zaznaczone";
            this.btnSaveSelected.ToolTipText = "Zapisz propozycje JPKS12_1 dla zaznaczonych kont (Ctrl/Shift)";
            this.btnSaveSelected.Click += new System.EventHandler(this.btnSaveSelected_Click);
            //
            // btnShowAssigned
            //
            this.btnShowAssigned.CheckOnClick = true;
            this.btnShowAssigned.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnShowAssigned.Name = "btnShowAssigned";
            this.btnShowAssigned.Text = "Pokaż konta ze znacznikiem";
            this.btnShowAssigned.ToolTipText = "Pokaż konta z przypisanym znacznikiem JPK (tylko do odczytu)";
            this.btnShowAssigned.CheckedChanged += new System.EventHandler(this.btnShowAssigned_CheckedChanged);
            //
            // btnSettings
            //
            this.btnSettings.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnSettings.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSettings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSettings_Tree,
            this.btnSettings_Grid});
            this.btnSettings.Image = (System.Drawing.Image)(resources.GetObject("btnSettings.Image"));
            this.btnSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Text = "Parametry wyświetlania";
            this.btnSettings.ToolTipText = "Parametry wyświetlania";
            this.btnSettings.ButtonClick += new System.EventHandler(this.btnSettings_ButtonClick);
            //
            // btnSettings_Tree
            //
            this.btnSettings_Tree.Name = "btnSettings_Tree";
            this.btnSettings_Tree.Text = "Wersja w postaci drzewka (wolniejsza)";
            this.btnSettings_Tree.Checked = true;
            this.btnSettings_Tree.Click += new System.EventHandler(this.btnSettings_Tree_Click);
            //
            // btnSettings_Grid
            //
            this.btnSettings_Grid.Name = "btnSettings_Grid";
            this.btnSettings_Grid.Text = "Wersja w postaci arkusza (szybsza)";
            this.btnSettings_Grid.Click += new System.EventHandler(this.btnSettings_Grid_Click);
            //
            // dgMain
            //
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.AllowUserToResizeRows = false;
            this.dgMain.AutoGenerateColumns = false;
            this.dgMain.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcLocked,
            this.dgcKonto,
            this.dgcNazwa,
            this.dgcStatus,
            this.dgcPropozycjaJPKS12_1,
            this.dgcNazwaZnacznika});
            this.dgMain.DataSource = this.bs;
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.MultiSelect = true;
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.RowHeadersVisible = false;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Visible = false;
            this.dgMain.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgMain_CellFormatting);
            //
            // dgcLocked
            //
            this.dgcLocked.DataPropertyName = "LockSymbol";
            this.dgcLocked.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcLocked.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI Symbol", 10F);
            this.dgcLocked.HeaderText = "";
            this.dgcLocked.Name = "dgcLocked";
            this.dgcLocked.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcLocked.ToolTipText = "Przypisany znacznik - tylko do odczytu";
            this.dgcLocked.Visible = false;
            this.dgcLocked.Width = 36;
            //
            // dgcKonto
            //
            this.dgcKonto.DataPropertyName = "Konto";
            this.dgcKonto.HeaderText = "Konto";
            this.dgcKonto.Name = "dgcKonto";
            this.dgcKonto.Width = 120;
            //
            // dgcNazwa
            //
            this.dgcNazwa.DataPropertyName = "Nazwa";
            this.dgcNazwa.HeaderText = "Nazwa";
            this.dgcNazwa.Name = "dgcNazwa";
            this.dgcNazwa.Width = 200;
            //
            // dgcStatus
            //
            this.dgcStatus.DataPropertyName = "Status";
            this.dgcStatus.HeaderText = "Status";
            this.dgcStatus.Name = "dgcStatus";
            this.dgcStatus.Width = 220;
            //
            // dgcPropozycjaJPKS12_1
            //
            this.dgcPropozycjaJPKS12_1.DataPropertyName = "PropozycjaJPKS12_1";
            this.dgcPropozycjaJPKS12_1.HeaderText = "Propozycja JPKS12_1";
            this.dgcPropozycjaJPKS12_1.Name = "dgcPropozycjaJPKS12_1";
            this.dgcPropozycjaJPKS12_1.Width = 165;
            //
            // dgcNazwaZnacznika
            //
            this.dgcNazwaZnacznika.DataPropertyName = "NazwaZnacznika";
            this.dgcNazwaZnacznika.HeaderText = "Nazwa znacznika";
            this.dgcNazwaZnacznika.Name = "dgcNazwaZnacznika";
            this.dgcNazwaZnacznika.Width = 220;
            //
            // fdlv
            //
            this.fdlv.AllColumns.Add(this.olvKonto);
            this.fdlv.AllColumns.Add(this.olvNazwa);
            this.fdlv.AllColumns.Add(this.olvStatus);
            this.fdlv.AllColumns.Add(this.olvPropozycjaJPKS12_1);
            this.fdlv.AllColumns.Add(this.olvNazwaZnacznika);
            this.fdlv.AllColumns.Add(this.olvLocked);
            this.fdlv.AutoGenerateColumns = false;
            this.fdlv.CellEditActivation = BrightIdeasSoftware.ObjectListView.CellEditActivateMode.None;
            this.fdlv.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvKonto,
            this.olvNazwa,
            this.olvStatus,
            this.olvPropozycjaJPKS12_1,
            this.olvNazwaZnacznika});
            this.fdlv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fdlv.FullRowSelect = true;
            this.fdlv.GridLines = true;
            this.fdlv.HideSelection = false;
            this.fdlv.KeyAspectName = "ID";
            this.fdlv.Name = "fdlv";
            this.fdlv.ParentKeyAspectName = "ParentID";
            this.fdlv.RootKeyValueString = "0";
            this.fdlv.SelectedIndexChanged += new System.EventHandler(this.fdlv_SelectionChanged);
            this.fdlv.ShowGroups = false;
            this.fdlv.ShowItemToolTips = true;
            this.fdlv.ShowKeyColumns = false;
            this.fdlv.SmallImageList = this.imgList;
            this.fdlv.StateImageList = this.imgList;
            this.fdlv.TabIndex = 0;
            this.fdlv.UseCompatibleStateImageBehavior = false;
            this.fdlv.View = System.Windows.Forms.View.Details;
            this.fdlv.VirtualMode = true;
            this.fdlv.MultiSelect = true;
            //
            // olvKonto
            //
            this.olvKonto.AspectName = "Konto";
            this.olvKonto.Text = "Konto";
            this.olvKonto.Width = 120;
            //
            // olvNazwa
            //
            this.olvNazwa.AspectName = "Nazwa";
            this.olvNazwa.Text = "Nazwa";
            this.olvNazwa.Width = 200;
            //
            // olvStatus
            //
            this.olvStatus.AspectName = "Status";
            this.olvStatus.Text = "Status";
            this.olvStatus.Width = 220;
            //
            // olvPropozycjaJPKS12_1
            //
            this.olvPropozycjaJPKS12_1.AspectName = "PropozycjaJPKS12_1";
            this.olvPropozycjaJPKS12_1.Text = "Propozycja JPKS12_1";
            this.olvPropozycjaJPKS12_1.Width = 165;
            //
            // olvNazwaZnacznika
            //
            this.olvNazwaZnacznika.AspectName = "NazwaZnacznika";
            this.olvNazwaZnacznika.Text = "Nazwa znacznika";
            this.olvNazwaZnacznika.Width = 220;
            //
            // olvLocked
            //
            this.olvLocked.AspectName = "LockSymbol";
            this.olvLocked.Text = "";
            this.olvLocked.Width = 36;
            this.olvLocked.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olvLocked.IsVisible = false;
            this.olvLocked.Hideable = false;
            this.olvLocked.Sortable = false;
            this.olvLocked.ToolTipText = "Przypisany znacznik - tylko do odczytu";
            //
            // splitContent
            //
            this.splitContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContent.Name = "splitContent";
            this.splitContent.Size = new System.Drawing.Size(1400, 570);
            this.splitContent.Panel1.Controls.Add(this.fdlv);
            this.splitContent.Panel1.Controls.Add(this.dgMain);
            this.splitContent.Panel2.Controls.Add(this.panelCandidates);
            this.splitContent.SplitterDistance = 940;
            this.splitContent.Panel1MinSize = 350;
            this.splitContent.Panel2MinSize = 300;
            //
            // panelCandidates
            //
            this.panelCandidates.Controls.Add(this.dgCandidates);
            this.panelCandidates.Controls.Add(this.lblAccountPath);
            this.panelCandidates.Controls.Add(this.panelChoices);
            this.panelCandidates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCandidates.Enabled = false;
            this.panelCandidates.Name = "panelCandidates";
            //
            // lblAccountPath
            //
            this.lblAccountPath.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblAccountPath.Height = 90;
            this.lblAccountPath.Padding = new System.Windows.Forms.Padding(8);
            this.lblAccountPath.Name = "lblAccountPath";
            this.lblAccountPath.Text = "Wybierz konto niesyntetyczne";
            //
            // dgCandidates
            //
            this.dgCandidates.AllowUserToAddRows = false;
            this.dgCandidates.AllowUserToDeleteRows = false;
            this.dgCandidates.AllowUserToResizeRows = false;
            this.dgCandidates.AutoGenerateColumns = false;
            this.dgCandidates.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgCandidates.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcCode,
            this.dgcName,
            this.dgcConfidence});
            this.dgCandidates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgCandidates.MultiSelect = false;
            this.dgCandidates.Name = "dgCandidates";
            this.dgCandidates.ReadOnly = true;
            this.dgCandidates.RowHeadersVisible = false;
            this.dgCandidates.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgCandidates.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgCandidates_CellDoubleClick);
            //
            // dgcCode
            //
            this.dgcCode.DataPropertyName = "Znacznik";
            this.dgcCode.HeaderText = "Znacznik";
            this.dgcCode.Name = "dgcCode";
            this.dgcCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcCode.Width = 140;
            //
            // dgcName
            //
            this.dgcName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcName.DataPropertyName = "Nazwa";
            this.dgcName.HeaderText = "Nazwa / ścieżka";
            this.dgcName.MinimumWidth = 160;
            this.dgcName.Name = "dgcName";
            this.dgcName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            //
            // dgcConfidence
            //
            this.dgcConfidence.DataPropertyName = "Pewnosc";
            this.dgcConfidence.HeaderText = "Pewność";
            this.dgcConfidence.Name = "dgcConfidence";
            this.dgcConfidence.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcConfidence.ToolTipText = "Ocena dopasowania do konta. Można wybrać inną propozycję lub znacznik z listy.";
            this.dgcConfidence.Width = 70;
            //
            // panelChoices
            //
            this.panelChoices.AutoSize = true;
            this.panelChoices.Controls.Add(this.btnChooseCandidate);
            this.panelChoices.Controls.Add(this.btnChooseAll);
            this.panelChoices.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelChoices.Name = "panelChoices";
            this.panelChoices.Padding = new System.Windows.Forms.Padding(5);
            //
            // btnChooseCandidate
            //
            this.btnChooseCandidate.AutoSize = true;
            this.btnChooseCandidate.Name = "btnChooseCandidate";
            this.btnChooseCandidate.Text = "Wybierz propozycję";
            this.btnChooseCandidate.Click += new System.EventHandler(this.btnChooseCandidate_Click);
            //
            // btnChooseAll
            //
            this.btnChooseAll.AutoSize = true;
            this.btnChooseAll.Name = "btnChooseAll";
            this.btnChooseAll.Text = "Wybierz ze słownika...";
            this.btnChooseAll.Click += new System.EventHandler(this.btnChooseAll_Click);
            //
            // imgList
            //
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "folder");
            this.imgList.Images.SetKeyName(1, "folder_go");
            this.imgList.Images.SetKeyName(2, "layers");
            this.imgList.Images.SetKeyName(3, "Down");
            this.imgList.Images.SetKeyName(4, "Up");
            //
            // F_JK_PlanKont_PropozycjeZnacznikowJPK
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1400, 600);
            this.Controls.Add(this.splitContent);
            this.Controls.Add(this.bindingNavi);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(900, 400);
            this.Name = "F_JK_PlanKont_PropozycjeZnacznikowJPK";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Propozycje znaczników JPK";
            this.Load += new System.EventHandler(this.F_JK_PlanKont_PropozycjeZnacznikowJPK_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_JK_PlanKont_PropozycjeZnacznikowJPK_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fdlv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCandidates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContent)).EndInit();
            this.splitContent.Panel1.ResumeLayout(false);
            this.splitContent.Panel2.ResumeLayout(false);
            this.splitContent.ResumeLayout(false);
            this.panelCandidates.ResumeLayout(false);
            this.panelCandidates.PerformLayout();
            this.panelChoices.ResumeLayout(false);
            this.panelChoices.PerformLayout();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
