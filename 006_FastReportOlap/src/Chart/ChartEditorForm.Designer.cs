namespace FastReport.Olap.Chart
{
    partial class ChartEditorForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbRealTimeChange = new System.Windows.Forms.CheckBox();
            this.gbDataSource = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.edMeasureFieldIndex = new System.Windows.Forms.NumericUpDown();
            this.edValuesFieldCount = new System.Windows.Forms.NumericUpDown();
            this.lbValuesFieldCount = new System.Windows.Forms.Label();
            this.gbSeriesAxis = new System.Windows.Forms.GroupBox();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.gbValuesAxis = new System.Windows.Forms.GroupBox();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.lbSeriesFieldCount = new System.Windows.Forms.Label();
            this.lbMeasureFieldIndex = new System.Windows.Forms.Label();
            this.edSeriesFieldCount = new System.Windows.Forms.NumericUpDown();
            this.cbChartDataType = new System.Windows.Forms.ComboBox();
            this.cbSkipNullPoints = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lbBaseAxisDataType = new System.Windows.Forms.Label();
            this.cbBaseAxisDataType = new System.Windows.Forms.ComboBox();
            this.gbDataSource.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edMeasureFieldIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edValuesFieldCount)).BeginInit();
            this.gbSeriesAxis.SuspendLayout();
            this.gbValuesAxis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edSeriesFieldCount)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(554, 266);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(476, 266);
            // 
            // cbRealTimeChange
            // 
            this.cbRealTimeChange.AutoSize = true;
            this.cbRealTimeChange.Checked = true;
            this.cbRealTimeChange.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbRealTimeChange.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbRealTimeChange.Location = new System.Drawing.Point(7, 7);
            this.cbRealTimeChange.Name = "cbRealTimeChange";
            this.cbRealTimeChange.Size = new System.Drawing.Size(622, 17);
            this.cbRealTimeChange.TabIndex = 5;
            this.cbRealTimeChange.Text = "cbRealTimeChange";
            this.cbRealTimeChange.UseVisualStyleBackColor = true;
            // 
            // gbDataSource
            // 
            this.gbDataSource.Controls.Add(this.tableLayoutPanel1);
            this.gbDataSource.Controls.Add(this.cbChartDataType);
            this.gbDataSource.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbDataSource.Location = new System.Drawing.Point(7, 24);
            this.gbDataSource.Name = "gbDataSource";
            this.gbDataSource.Size = new System.Drawing.Size(622, 179);
            this.gbDataSource.TabIndex = 6;
            this.gbDataSource.TabStop = false;
            this.gbDataSource.Text = "groupBox1";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(this.edMeasureFieldIndex, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.edValuesFieldCount, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbValuesFieldCount, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.gbSeriesAxis, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gbValuesAxis, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbSeriesFieldCount, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbMeasureFieldIndex, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.edSeriesFieldCount, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 37);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(616, 139);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // edMeasureFieldIndex
            // 
            this.edMeasureFieldIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.edMeasureFieldIndex.Location = new System.Drawing.Point(185, 113);
            this.edMeasureFieldIndex.Name = "edMeasureFieldIndex";
            this.edMeasureFieldIndex.Size = new System.Drawing.Size(120, 20);
            this.edMeasureFieldIndex.TabIndex = 7;
            this.edMeasureFieldIndex.ValueChanged += new System.EventHandler(this.edMeasureFieldIndex_ValueChanged);
            // 
            // edValuesFieldCount
            // 
            this.edValuesFieldCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.edValuesFieldCount.Location = new System.Drawing.Point(493, 87);
            this.edValuesFieldCount.Name = "edValuesFieldCount";
            this.edValuesFieldCount.Size = new System.Drawing.Size(120, 20);
            this.edValuesFieldCount.TabIndex = 6;
            this.edValuesFieldCount.ValueChanged += new System.EventHandler(this.edValuesFieldCount_ValueChanged);
            // 
            // lbValuesFieldCount
            // 
            this.lbValuesFieldCount.AutoSize = true;
            this.lbValuesFieldCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbValuesFieldCount.Location = new System.Drawing.Point(311, 84);
            this.lbValuesFieldCount.Name = "lbValuesFieldCount";
            this.lbValuesFieldCount.Size = new System.Drawing.Size(148, 26);
            this.lbValuesFieldCount.TabIndex = 4;
            this.lbValuesFieldCount.Text = "label3";
            this.lbValuesFieldCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbSeriesAxis
            // 
            this.gbSeriesAxis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbSeriesAxis.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.gbSeriesAxis, 2);
            this.gbSeriesAxis.Controls.Add(this.radioButton2);
            this.gbSeriesAxis.Controls.Add(this.radioButton1);
            this.gbSeriesAxis.Location = new System.Drawing.Point(3, 3);
            this.gbSeriesAxis.Name = "gbSeriesAxis";
            this.gbSeriesAxis.Size = new System.Drawing.Size(302, 78);
            this.gbSeriesAxis.TabIndex = 0;
            this.gbSeriesAxis.TabStop = false;
            this.gbSeriesAxis.Text = "SeriesAxis";
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(6, 42);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(87, 17);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "radioButton2";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(6, 19);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(87, 17);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "radioButton1";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // gbValuesAxis
            // 
            this.gbValuesAxis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbValuesAxis.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.gbValuesAxis, 2);
            this.gbValuesAxis.Controls.Add(this.radioButton3);
            this.gbValuesAxis.Controls.Add(this.radioButton4);
            this.gbValuesAxis.Location = new System.Drawing.Point(311, 3);
            this.gbValuesAxis.Name = "gbValuesAxis";
            this.gbValuesAxis.Size = new System.Drawing.Size(302, 78);
            this.gbValuesAxis.TabIndex = 1;
            this.gbValuesAxis.TabStop = false;
            this.gbValuesAxis.Text = "ValuesAxis";
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(6, 42);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(87, 17);
            this.radioButton3.TabIndex = 3;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "radioButton3";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(6, 19);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(87, 17);
            this.radioButton4.TabIndex = 2;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "radioButton4";
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
            // 
            // lbSeriesFieldCount
            // 
            this.lbSeriesFieldCount.AutoSize = true;
            this.lbSeriesFieldCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbSeriesFieldCount.Location = new System.Drawing.Point(3, 84);
            this.lbSeriesFieldCount.Name = "lbSeriesFieldCount";
            this.lbSeriesFieldCount.Size = new System.Drawing.Size(148, 26);
            this.lbSeriesFieldCount.TabIndex = 2;
            this.lbSeriesFieldCount.Text = "label1";
            this.lbSeriesFieldCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbMeasureFieldIndex
            // 
            this.lbMeasureFieldIndex.AutoSize = true;
            this.lbMeasureFieldIndex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMeasureFieldIndex.Location = new System.Drawing.Point(3, 110);
            this.lbMeasureFieldIndex.Name = "lbMeasureFieldIndex";
            this.lbMeasureFieldIndex.Size = new System.Drawing.Size(148, 29);
            this.lbMeasureFieldIndex.TabIndex = 3;
            this.lbMeasureFieldIndex.Text = "label2";
            this.lbMeasureFieldIndex.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // edSeriesFieldCount
            // 
            this.edSeriesFieldCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.edSeriesFieldCount.Location = new System.Drawing.Point(185, 87);
            this.edSeriesFieldCount.Name = "edSeriesFieldCount";
            this.edSeriesFieldCount.Size = new System.Drawing.Size(120, 20);
            this.edSeriesFieldCount.TabIndex = 5;
            this.edSeriesFieldCount.ValueChanged += new System.EventHandler(this.edSeriesFieldCount_ValueChanged);
            // 
            // cbChartDataType
            // 
            this.cbChartDataType.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbChartDataType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbChartDataType.FormattingEnabled = true;
            this.cbChartDataType.Location = new System.Drawing.Point(3, 16);
            this.cbChartDataType.Name = "cbChartDataType";
            this.cbChartDataType.Size = new System.Drawing.Size(616, 21);
            this.cbChartDataType.TabIndex = 0;
            this.cbChartDataType.SelectedIndexChanged += new System.EventHandler(this.cbChartDataType_SelectedIndexChanged);
            // 
            // cbSkipNullPoints
            // 
            this.cbSkipNullPoints.AutoSize = true;
            this.cbSkipNullPoints.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbSkipNullPoints.Location = new System.Drawing.Point(7, 203);
            this.cbSkipNullPoints.Name = "cbSkipNullPoints";
            this.cbSkipNullPoints.Size = new System.Drawing.Size(622, 17);
            this.cbSkipNullPoints.TabIndex = 7;
            this.cbSkipNullPoints.Text = "cbSkipNullPoints";
            this.cbSkipNullPoints.UseVisualStyleBackColor = true;
            this.cbSkipNullPoints.CheckedChanged += new System.EventHandler(this.cbSkipNullPoints_CheckedChanged);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.lbBaseAxisDataType);
            this.flowLayoutPanel1.Controls.Add(this.cbBaseAxisDataType);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(7, 220);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(622, 30);
            this.flowLayoutPanel1.TabIndex = 8;
            // 
            // lbBaseAxisDataType
            // 
            this.lbBaseAxisDataType.AutoSize = true;
            this.lbBaseAxisDataType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbBaseAxisDataType.Location = new System.Drawing.Point(3, 0);
            this.lbBaseAxisDataType.Name = "lbBaseAxisDataType";
            this.lbBaseAxisDataType.Size = new System.Drawing.Size(105, 27);
            this.lbBaseAxisDataType.TabIndex = 10;
            this.lbBaseAxisDataType.Text = "lbBaseAxisDataType";
            this.lbBaseAxisDataType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbBaseAxisDataType
            // 
            this.cbBaseAxisDataType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBaseAxisDataType.FormattingEnabled = true;
            this.cbBaseAxisDataType.Location = new System.Drawing.Point(114, 3);
            this.cbBaseAxisDataType.Name = "cbBaseAxisDataType";
            this.cbBaseAxisDataType.Size = new System.Drawing.Size(194, 21);
            this.cbBaseAxisDataType.TabIndex = 11;
            this.cbBaseAxisDataType.SelectedIndexChanged += new System.EventHandler(this.cbBaseAxisDataType_SelectedIndexChanged);
            // 
            // ChartEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.ClientSize = new System.Drawing.Size(636, 296);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.cbSkipNullPoints);
            this.Controls.Add(this.gbDataSource);
            this.Controls.Add(this.cbRealTimeChange);
            this.Name = "ChartEditorForm";
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.cbRealTimeChange, 0);
            this.Controls.SetChildIndex(this.gbDataSource, 0);
            this.Controls.SetChildIndex(this.cbSkipNullPoints, 0);
            this.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
            this.gbDataSource.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edMeasureFieldIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edValuesFieldCount)).EndInit();
            this.gbSeriesAxis.ResumeLayout(false);
            this.gbSeriesAxis.PerformLayout();
            this.gbValuesAxis.ResumeLayout(false);
            this.gbValuesAxis.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edSeriesFieldCount)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.CheckBox cbRealTimeChange;
        private System.Windows.Forms.GroupBox gbDataSource;
        private System.Windows.Forms.ComboBox cbChartDataType;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox gbSeriesAxis;
        private System.Windows.Forms.GroupBox gbValuesAxis;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.Label lbValuesFieldCount;
        private System.Windows.Forms.Label lbSeriesFieldCount;
        private System.Windows.Forms.Label lbMeasureFieldIndex;
        private System.Windows.Forms.NumericUpDown edMeasureFieldIndex;
        private System.Windows.Forms.NumericUpDown edValuesFieldCount;
        private System.Windows.Forms.NumericUpDown edSeriesFieldCount;
        private System.Windows.Forms.CheckBox cbSkipNullPoints;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label lbBaseAxisDataType;
        private System.Windows.Forms.ComboBox cbBaseAxisDataType;
    }
}
