namespace SYRORIX
{
	partial class F_UstawKwoteOpGosp
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.ErrorProvider errorProv;
		private System.Windows.Forms.Label lblTyPrzenJPK;
		private gnCommonControls.gnComboBoxCtrl cbOkresySpraw;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label lRokObr;
		private System.Windows.Forms.Label LJedn;
		private System.Windows.Forms.CheckBox chbPominCzwórki;
		private System.Windows.Forms.Label lblInfo;
		private System.Windows.Forms.CheckBox chbTylkoNiezatw;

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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_UstawKwoteOpGosp));
			this.btnExit = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.lblTyPrzenJPK = new System.Windows.Forms.Label();
			this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.lRokObr = new System.Windows.Forms.Label();
			this.LJedn = new System.Windows.Forms.Label();
			this.cbOkresySpraw = new gnCommonControls.gnComboBoxCtrl();
			this.chbPominCzwórki = new System.Windows.Forms.CheckBox();
			this.lblInfo = new System.Windows.Forms.Label();
			this.chbTylkoNiezatw = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
			this.SuspendLayout();
			// 
			// btnExit
			// 
			this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnExit.CausesValidation = false;
			this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
			this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnExit.Location = new System.Drawing.Point(554, 61);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(103, 25);
			this.btnExit.TabIndex = 13;
			this.btnExit.Text = "Rezygnuje";
			this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// btnSave
			// 
			this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
			this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSave.Location = new System.Drawing.Point(554, 30);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(103, 25);
			this.btnSave.TabIndex = 12;
			this.btnSave.Text = "Przelicz";
			this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// lblTyPrzenJPK
			// 
			this.lblTyPrzenJPK.AutoSize = true;
			this.lblTyPrzenJPK.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
			this.lblTyPrzenJPK.Location = new System.Drawing.Point(12, 118);
			this.lblTyPrzenJPK.Name = "lblTyPrzenJPK";
			this.lblTyPrzenJPK.Size = new System.Drawing.Size(148, 17);
			this.lblTyPrzenJPK.TabIndex = 4;
			this.lblTyPrzenJPK.Text = "Okres sprawozdawczy";
			// 
			// errorProv
			// 
			this.errorProv.ContainerControl = this;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
			this.label5.Location = new System.Drawing.Point(4, 37);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(43, 13);
			this.label5.TabIndex = 2;
			this.label5.Text = "rok obr.";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
			this.label4.Location = new System.Drawing.Point(4, 11);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(30, 13);
			this.label4.TabIndex = 0;
			this.label4.Text = "jedn.";
			// 
			// lRokObr
			// 
			this.lRokObr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lRokObr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
			this.lRokObr.Location = new System.Drawing.Point(53, 35);
			this.lRokObr.Name = "lRokObr";
			this.lRokObr.Size = new System.Drawing.Size(471, 17);
			this.lRokObr.TabIndex = 3;
			this.lRokObr.Text = "okr";
			// 
			// LJedn
			// 
			this.LJedn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.LJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
			this.LJedn.Location = new System.Drawing.Point(53, 9);
			this.LJedn.Name = "LJedn";
			this.LJedn.Size = new System.Drawing.Size(604, 17);
			this.LJedn.TabIndex = 1;
			this.LJedn.Text = "jedn";
			// 
			// cbOkresySpraw
			// 
			this.cbOkresySpraw.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbOkresySpraw.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.cbOkresySpraw.FocusedForeColor = System.Drawing.Color.Black;
			this.cbOkresySpraw.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
			this.cbOkresySpraw.FormattingEnabled = true;
			this.cbOkresySpraw.Items.AddRange(new object[] {
            ""});
			this.cbOkresySpraw.Location = new System.Drawing.Point(183, 115);
			this.cbOkresySpraw.Name = "cbOkresySpraw";
			this.cbOkresySpraw.Size = new System.Drawing.Size(474, 28);
			this.cbOkresySpraw.TabIndex = 5;
			// 
			// chbPominCzwórki
			// 
			this.chbPominCzwórki.AutoSize = true;
			this.chbPominCzwórki.Location = new System.Drawing.Point(183, 168);
			this.chbPominCzwórki.Name = "chbPominCzwórki";
			this.chbPominCzwórki.Size = new System.Drawing.Size(243, 19);
			this.chbPominCzwórki.TabIndex = 14;
			this.chbPominCzwórki.Text = "pomiń zespół czwarty w podsumowaniu";
			this.chbPominCzwórki.UseVisualStyleBackColor = true;
			// 
			// lblInfo
			// 
			this.lblInfo.Location = new System.Drawing.Point(138, 227);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new System.Drawing.Size(352, 33);
			this.lblInfo.TabIndex = 15;
			this.lblInfo.Text = "Czekaj... przetwarzam dowód ";
			this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// chbTylkoNiezatw
			// 
			this.chbTylkoNiezatw.AutoSize = true;
			this.chbTylkoNiezatw.Checked = true;
			this.chbTylkoNiezatw.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chbTylkoNiezatw.Location = new System.Drawing.Point(183, 193);
			this.chbTylkoNiezatw.Name = "chbTylkoNiezatw";
			this.chbTylkoNiezatw.Size = new System.Drawing.Size(181, 19);
			this.chbTylkoNiezatw.TabIndex = 16;
			this.chbTylkoNiezatw.Text = "tylko paczki niezatwierdzone";
			this.chbTylkoNiezatw.UseVisualStyleBackColor = true;
			// 
			// F_UstawKwoteOpGosp
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.CancelButton = this.btnExit;
			this.ClientSize = new System.Drawing.Size(680, 269);
			this.Controls.Add(this.chbTylkoNiezatw);
			this.Controls.Add(this.lblInfo);
			this.Controls.Add(this.chbPominCzwórki);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.lRokObr);
			this.Controls.Add(this.LJedn);
			this.Controls.Add(this.lblTyPrzenJPK);
			this.Controls.Add(this.cbOkresySpraw);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.btnSave);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "F_UstawKwoteOpGosp";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Przeliczenie kwoty operacji gospodarczej";
			this.Shown += new System.EventHandler(this.F_UstawKwoteOpGosp_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_UstawKwoteOpGosp_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
