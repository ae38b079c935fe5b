/*
 * Shows a pivot-analysis window with three tabs (pivot grid, source grid and chart), all bound to
 * one cube. InitializeComponent creates the cube, slice1, filterManager1 and the pages. The
 * constructor then places the grids, toolbars and chart, binds them to those components, hooks the
 * styling handlers, sets the caption and loads a locale file if one is found. Data reaches the
 * cube only through the DataTable4Analyze setter, so callers construct the form first and then
 * assign the table. The styling handlers do nothing while userPaint stays false.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;
using FastReport.Olap.Cube;
using FastReport.Olap.Slice;
using FastReport.Olap.Chart;
using lanroVio;

namespace LordaTo
{
	public class F_ZestDef_Cube : Form
	{
		// draw items with user imgae indexes
		private readonly bool userPaint = false;

		#region Variables

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panTop;
		private System.Windows.Forms.Panel panCube;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage pivotPage;
		private System.Windows.Forms.FlowLayoutPanel appendsPanel;
		private System.Windows.Forms.TabPage sourcePage;
		private System.Windows.Forms.TabPage chartPage;
		private FastReport.Olap.Cube.Cube cube;
		private FastReport.Olap.Slice.Slice slice1;
		private FastReport.Olap.Slice.FilterManager filterManager1;
		private System.Windows.Forms.Button btnExit;

		/// <summary>
		/// These grids, toolbars and the chart are built here rather than in InitializeComponent;
		/// the constructor docks them and binds each to the cube, slice or grid it drives.
		/// </summary>
		private readonly FastReport.Olap.Controls.SliceGridToolbar sliceGridToolbar = new FastReport.Olap.Controls.SliceGridToolbar();
		private readonly FastReport.Olap.Controls.SliceGrid sliceGrid = new FastReport.Olap.Controls.SliceGrid();

		private readonly FastReport.Olap.Controls.CubeGrid cubeGrid = new FastReport.Olap.Controls.CubeGrid();
		private readonly FastReport.Olap.Controls.CubeGridToolbar cubeGridToolbar = new FastReport.Olap.Controls.CubeGridToolbar();

		private readonly FastReport.Olap.Chart.Chart chart = new FastReport.Olap.Chart.Chart();
		private readonly FastReport.Olap.Chart.ChartToolbar chartToolbar = new FastReport.Olap.Chart.ChartToolbar();
		
		/// <summary>
		/// This adapter pair feeds the cube from a DataTable; DataTable4Analyze reuses the same two
		/// objects on every assignment.
		/// </summary>
		private readonly FastReport.Olap.Cube.DTDataSet dtDataSet4Cube = new FastReport.Olap.Cube.DTDataSet();
		private readonly FastReport.Olap.Cube.DataSource dsDataSource4Cube = new FastReport.Olap.Cube.DataSource();

        private readonly System.Data.DataTable dt = new DataTable();
		#endregion

		#region Constructor / Destructor

		public F_ZestDef_Cube(string cubeTitle)
		{
			// This must run first, because every step below uses cube, slice1, filterManager1 or
			// the tab pages that it creates.
			InitializeComponent();

			// init slice
			pivotPage.Controls.Add(sliceGrid);
			// The toolbar is added after its grid so that WinForms docks it first at the top, and
			// the Fill-docked grid then takes the rest of the page; the other two pages use the
			// same order.
			pivotPage.Controls.Add(sliceGridToolbar);

			// init cube
			sourcePage.Controls.Add(cubeGrid);
			sourcePage.Controls.Add(cubeGridToolbar);

			// init chart
			chartPage.Controls.Add(chart);
			chartPage.Controls.Add(chartToolbar);

			// add toolbars
			sliceGridToolbar.Dock = DockStyle.Top;
			sliceGridToolbar.Font = new Font("Segoe UI", 9F);
			sliceGridToolbar.Grid = sliceGrid;
			sliceGridToolbar.Location = new System.Drawing.Point(3, 3);
			sliceGridToolbar.Name = "sliceGridToolbar";
			sliceGridToolbar.Size = new Size(607, 25);
			sliceGridToolbar.TabIndex = 0;
			sliceGridToolbar.TabStop = false;
			sliceGridToolbar.Tag = "";	// to disable hiding

			sliceGrid.Dock = DockStyle.Fill;
			sliceGrid.Location = new System.Drawing.Point(3, 28);
			sliceGrid.Name = "sliceGrid";
			sliceGrid.Size = new Size(607, 453);
			// The slice grid and the chart read the same slice1 object.
			sliceGrid.Slice = this.slice1;
			sliceGrid.TabIndex = 0;
			sliceGrid.Text = "sliceGrid";

			cubeGrid.Cube = this.cube;
			cubeGrid.Dock = DockStyle.Fill;
			// Filtering in the source grid goes through filterManager1, which is bound to the same
			// cube.
			cubeGrid.FilterManager = this.filterManager1;
			cubeGrid.Location = new System.Drawing.Point(3, 28);
			cubeGrid.Name = "cubeGrid";
			cubeGrid.Size = new Size(607, 453);
			cubeGrid.TabIndex = 0;
			cubeGrid.Text = "cubeGrid";

			cubeGridToolbar.Dock = DockStyle.Top;
			cubeGridToolbar.Font = new Font("Segoe UI", 9F);
			cubeGridToolbar.Grid = cubeGrid;
			cubeGridToolbar.Location = new System.Drawing.Point(3, 3);
			cubeGridToolbar.Name = "cubeGridToolbar";
			cubeGridToolbar.Size = new Size(607, 25);
			cubeGridToolbar.TabIndex = 0;
			cubeGridToolbar.TabStop = false;

			chart.Dock = DockStyle.Fill;
			chart.Location = new System.Drawing.Point(3, 28);
			chart.Name = "chart1";
			chart.Size = new Size(607, 453);
			chart.Slice = this.slice1;
			chart.TabIndex = 0;
			chart.Text = "Wykres";

			chartToolbar.Chart = this.chart;
			chartToolbar.DialogsDefaultPath = "";
			chartToolbar.Dock = DockStyle.Top;
			chartToolbar.Font = new Font("Segoe UI", 9F);
			chartToolbar.Location = new System.Drawing.Point(3, 3);
			chartToolbar.Name = "chartToolbar";
			chartToolbar.Size = new Size(607, 25);
			chartToolbar.TabIndex = 0;
			chartToolbar.TabStop = false;

			chart.Slice = slice1;


			// subscribe to events
			sliceGrid.DataZone.OnGetCellImageIndex += new FastReport.Olap.Controls.DataCellImageIndexEventHandler(DataZone_OnGetCellImageIndex);
			sliceGrid.DataZone.OnGetCellStyle += new FastReport.Olap.Controls.DataCellStyleEventHandler(DataZone_OnGetCellStyle);
			sliceGrid.XAxisZone.OnGetCellStyle += new FastReport.Olap.Controls.AxisCellStyleEventHandler(XAxisZone_OnGetCellStyle);
			sliceGrid.YAxisZone.OnGetCellStyle += new FastReport.Olap.Controls.AxisCellStyleEventHandler(YAxisZone_OnGetCellStyle);
			sliceGrid.FieldsZone.OnGetImageIndex += new FastReport.Olap.Controls.ImageIndexEventHandler(FieldsZone_OnGetImageIndex);
			sliceGrid.XFieldsZone.OnGetImageIndex += new FastReport.Olap.Controls.ImageIndexEventHandler(FieldsZone_OnGetImageIndex);
			sliceGrid.YFieldsZone.OnGetImageIndex += new FastReport.Olap.Controls.ImageIndexEventHandler(FieldsZone_OnGetImageIndex);
			
			// This replaces the caption set in InitializeComponent.
			this.cube.Caption = cubeTitle;

			// set local
			string lcl = CommonInfo.GetFilesPath(new string[] { "Lang", "FastCube", "Polish.fcl" });
			// If the file is missing, or loading it throws, the locale is not loaded and the form
			// still opens.
			try
			{
				if (File.Exists(lcl))
					FastReport.Olap.Utils.Res.LoadLocale(lcl);
			}
			catch { }
		}
		#endregion
		#region Properties

		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public DataTable DataTable4Analyze
		{
			// The cube is closed before its source is swapped. Fields from the previous table are
			// deleted so that the data source is rebuilt for the new one, and only then is the
			// cube reopened.
			set
			{
				// create & fill dataset owned by designer
				cube.Close();

				cube.SourceType = SourceType.DTDataSet;

				dtDataSet4Cube.DataTable = value;

				dsDataSource4Cube.DeleteFields();
				dsDataSource4Cube.DataSet = dtDataSet4Cube;

				cube.DataSource = dsDataSource4Cube;	// jak istnieje, to go fcube bedzie porzebowal
				cube.Open();
			}
		}

		#endregion

		#region Event handlers

		/// <summary>
		/// Slice-field items get image 0 and the measures field gets image 1; other items keep the
		/// index the library proposes.
		/// </summary>
		private void FieldsZone_OnGetImageIndex(object sender, FastReport.Olap.Controls.ImageIndexEventArgs e)
		{
			if (userPaint)
			{
				object item = ((FastReport.Olap.Controls.ItemsZone)sender).GetItem(e.ItemIndex);
				if (item is SliceFields)
					e.ImageIndex = 0;
				else if (item is FastReport.Olap.Slice.MeasuresField)
					e.ImageIndex = 1;
			}
		}


		private void XAxisZone_OnGetCellStyle(object sender, FastReport.Olap.Controls.AxisCellStyleEventArgs e)
		{
			if (userPaint)
			{
				e.Style.GradientType = FastReport.Olap.Types.GradientType.Vertical;
				e.Style.FillColor = Color.AliceBlue;
				e.Style.GradientColor = Color.CadetBlue;
			}
		}

		private void YAxisZone_OnGetCellStyle(object sender, FastReport.Olap.Controls.AxisCellStyleEventArgs e)
		{
			if (userPaint)
			{
				e.Style.GradientType = FastReport.Olap.Types.GradientType.Horizontal;
				e.Style.FillColor = Color.AliceBlue;
				e.Style.GradientColor = Color.CadetBlue;
			}
		}

		private void DataZone_OnGetCellStyle(object sender, FastReport.Olap.Controls.DataCellStyleEventArgs e)
		{
			if (userPaint)
			{
				if (e.CellState == FastReport.Olap.Styling.CellState.Normal)
				{
					e.Style.GradientType = FastReport.Olap.Types.GradientType.Horizontal;
					// Each measure gets its own colour, clamped to 255. Index 0 gives (140,60,80),
					// index 1 gives (180,120,160) and index 3 gives (255,240,255).
					e.Style.FillColor = Color.FromArgb(
						Math.Min(255, 100 + (e.Cell.MeasureIndex + 1) * 40),
						Math.Min(255, (e.Cell.MeasureIndex + 1) * 60),
						Math.Min(255, (e.Cell.MeasureIndex + 1) * 80));
					e.Style.GradientColor = FastReport.Olap.Styling.DrawUtils.HLSColor.GetHighlightColor(
						e.Style.FillColor, 0.2);
					e.Style.Font = new Font(this.Font, FontStyle.Bold);
				}
			}
		}

		private void DataZone_OnGetCellImageIndex(object sender, FastReport.Olap.Controls.DataCellImageIndexEventArgs e)
		{
			if (userPaint)
			{
				// The grand-total test comes first, so such cells get index 2 whatever the IsTotal
				// flag says.
				if (e.Cell.IsGrandTotal)
					e.ImageIndex = 2;
				else if (e.Cell.IsTotal)
					e.ImageIndex = 1;
				else
					e.ImageIndex = 0;
			}
		}
		#endregion
		
		// zakonńcz
		private void btnExit_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		
		// nabciśnięcie klawisza, obsługa przyśpieszaczy
		private void F_ZestDef_Cube_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview lets the form see keys before its controls. Keys that are not in the
			// accelerator table stay unhandled and reach the focused control.
			e.Handled = false;
			AcceleratorKey accKey = new AcceleratorKey(e.KeyData);
			if (Parametry.accelHash.ContainsKey(accKey))
			{
				Accelerators accel = (Accelerators)Parametry.accelHash[e.KeyData];
				switch(accel)
				{
					case Accelerators.Exit:
						this.Close();
						break;
				}
				
				// Every key found in the table is marked handled, including accelerators that have
				// no case above.
				e.Handled = true;
			}
		}

		/// <summary>
		/// components owns the cube, slice1 and filterManager1, so they are disposed here; the base
		/// class disposes the child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// The cube starts with a Stream source type, and DataTable4Analyze switches it to
		/// DTDataSet.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ZestDef_Cube));
			this.panTop = new System.Windows.Forms.Panel();
			this.panCube = new System.Windows.Forms.Panel();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.pivotPage = new System.Windows.Forms.TabPage();
			this.appendsPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.sourcePage = new System.Windows.Forms.TabPage();
			this.chartPage = new System.Windows.Forms.TabPage();
			this.cube = new FastReport.Olap.Cube.Cube(this.components);
			this.slice1 = new FastReport.Olap.Slice.Slice(this.components);
			this.filterManager1 = new FastReport.Olap.Slice.FilterManager(this.components);
			this.btnExit = new System.Windows.Forms.Button();
			this.panTop.SuspendLayout();
			this.panCube.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.pivotPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// panTop
			// 
			this.panTop.Controls.Add(this.btnExit);
			this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.panTop.Location = new System.Drawing.Point(0, 0);
			this.panTop.Name = "panTop";
			this.panTop.Size = new System.Drawing.Size(893, 45);
			this.panTop.TabIndex = 0;
			// 
			// panCube
			// 
			this.panCube.Controls.Add(this.tabControl1);
			this.panCube.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panCube.Location = new System.Drawing.Point(0, 45);
			this.panCube.Name = "panCube";
			this.panCube.Size = new System.Drawing.Size(893, 525);
			this.panCube.TabIndex = 1;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.pivotPage);
			this.tabControl1.Controls.Add(this.sourcePage);
			this.tabControl1.Controls.Add(this.chartPage);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(893, 525);
			this.tabControl1.TabIndex = 11;
			// 
			// pivotPage
			// 
			this.pivotPage.Controls.Add(this.appendsPanel);
			this.pivotPage.Location = new System.Drawing.Point(4, 24);
			this.pivotPage.Name = "pivotPage";
			this.pivotPage.Padding = new System.Windows.Forms.Padding(3);
			this.pivotPage.Size = new System.Drawing.Size(855, 497);
			this.pivotPage.TabIndex = 0;
			this.pivotPage.Text = "Tabela przestawna";
			this.pivotPage.UseVisualStyleBackColor = true;
			// 
			// appendsPanel
			// 
			this.appendsPanel.AutoSize = true;
			this.appendsPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.appendsPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.appendsPanel.Location = new System.Drawing.Point(3, 3);
			this.appendsPanel.Name = "appendsPanel";
			this.appendsPanel.Size = new System.Drawing.Size(849, 0);
			this.appendsPanel.TabIndex = 1;
			// 
			// sourcePage
			// 
			this.sourcePage.Location = new System.Drawing.Point(4, 24);
			this.sourcePage.Name = "sourcePage";
			this.sourcePage.Padding = new System.Windows.Forms.Padding(3);
			this.sourcePage.Size = new System.Drawing.Size(855, 497);
			this.sourcePage.TabIndex = 1;
			this.sourcePage.Text = "Tabela źródłowa";
			this.sourcePage.UseVisualStyleBackColor = true;
			// 
			// chartPage
			// 
			this.chartPage.Location = new System.Drawing.Point(4, 24);
			this.chartPage.Name = "chartPage";
			this.chartPage.Padding = new System.Windows.Forms.Padding(3);
			this.chartPage.Size = new System.Drawing.Size(885, 497);
			this.chartPage.TabIndex = 2;
			this.chartPage.Text = "Wykres";
			this.chartPage.UseVisualStyleBackColor = true;
			// 
			// cube
			// 
			this.cube.Caption = "Tabela przestawna";
			this.cube.SourceType = FastReport.Olap.Cube.SourceType.Stream;
			// 
			// slice1
			// 
			this.slice1.Cube = this.cube;
			// 
			// filterManager1
			// 
			this.filterManager1.Cube = this.cube;
			this.filterManager1.OnlyAvailableSupport = true;
			this.filterManager1.StoreEnabledValues = false;
			// 
			// btnExit
			// 
			this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnExit.CausesValidation = false;
			this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
			this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnExit.Location = new System.Drawing.Point(787, 12);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(94, 25);
			this.btnExit.TabIndex = 4;
			this.btnExit.Text = "Zakończ";
			this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// F_ZestDef_Cube
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(893, 570);
			this.Controls.Add(this.panCube);
			this.Controls.Add(this.panTop);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "F_ZestDef_Cube";
			this.Text = "Analiza w tabeli przestawnej";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_ZestDef_Cube_KeyDown);
			this.panTop.ResumeLayout(false);
			this.panCube.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.pivotPage.ResumeLayout(false);
			this.pivotPage.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
