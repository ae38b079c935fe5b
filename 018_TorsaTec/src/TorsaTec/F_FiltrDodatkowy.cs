/*
 * Shows a small dialog that builds a LIKE-style pattern from text the user enters. A checkbox,
 * remembered in FormSettingStore, chooses between a prefix match and a match anywhere in the text.
 * The caller reads TextToFilter after the dialog closes. An empty result comes back when the text
 * is blank, after Exit, or after Clean, which returns OK.
 */
using System;
using System.Windows.Forms;
using lanroVio;

namespace TorsaTec
{
	public class F_FiltrDodatkowy : Form
	{
		private FormSettingStore frmSetting;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Label lblUwagi;
		private gnCommonControls.gnTextBoxCtrl tbTextToSearch;
		private System.Windows.Forms.CheckBox chbOpcja;
		private System.Windows.Forms.Button btnClean;

		public F_FiltrDodatkowy(string textToFilter)
		{
			InitializeComponent();

			// Percent signs are stripped so that a pattern passed back in is shown as plain text.
			tbTextToSearch.Text = (textToFilter ?? String.Empty).Replace("%", "");
		}

		public String TextToFilter
		{
			get
			{
				// The check uses the trimmed text. For example, "abc" gives "abc%" when the box is
				// unchecked and "%abc%" when it is checked. The unchecked branch keeps surrounding
				// spaces, so " ab" gives " ab%".
				string textSearch = tbTextToSearch.Text.Replace("%", "").Trim();

				if (textSearch.Length > 0)
				{
					if (!chbOpcja.Checked)
						return tbTextToSearch.Text.Replace("%", "") + "%";
					else
						return $"%{textSearch}%";
				}
				return String.Empty;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public string TextInfo
		{
			set { lblUwagi.Text = value; }
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
			Close();
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			// Clearing the text makes TextToFilter return empty after Exit.
			tbTextToSearch.Text = String.Empty;
			Close();
		}

		private void F_FiltrUwag_KeyDown(object sender, KeyEventArgs e)
		{
			e.Handled = false;
			AcceleratorKey ak = new AcceleratorKey(e.KeyData);
			if (Parametry.accelHash.ContainsKey(ak))
			{
				switch ((Accelerators)Parametry.accelHash[e.KeyData])
				{
					case Accelerators.Exit:
						DialogResult = DialogResult.Cancel;
						tbTextToSearch.Text = String.Empty;
						Close();
						break;
					case Accelerators.Filter:
						DialogResult = DialogResult.OK;
						Close();
						break;
				}
				e.Handled = true;
			}
		}

		private void F_FiltrUwag_Shown(object sender, EventArgs e)
		{
			tbTextToSearch.Focus();
			// frmSetting must exist before Checked is set, because setting it can raise
			// chbOpcja_CheckedChanged, which writes through frmSetting.
			frmSetting = new FormSettingStore(Name);
			chbOpcja.Checked = frmSetting.GetSettingValue("Fragment", "N") == "T";
		}

		private void chbOpcja_CheckedChanged(object sender, System.EventArgs e)
		{
			frmSetting.SetSettingValue("Fragment", chbOpcja.Checked ? "T" : "N");
		}

		private void btnClean_Click(object sender, EventArgs e)
		{
			tbTextToSearch.Text = String.Empty;
			// Clean closes with OK and an empty filter, which lets the caller remove the filter;
			// Exit closes with Cancel instead.
			DialogResult = DialogResult.OK;
			Close();
		}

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_FiltrDodatkowy));
			this.btnExit = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.lblUwagi = new System.Windows.Forms.Label();
			this.chbOpcja = new System.Windows.Forms.CheckBox();
			this.tbTextToSearch = new gnCommonControls.gnTextBoxCtrl();
			this.btnClean = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// btnExit
			// 
			this.btnExit.CausesValidation = false;
			this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
			this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnExit.Location = new System.Drawing.Point(443, 68);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(84, 28);
			this.btnExit.TabIndex = 5;
			this.btnExit.Text = "Zakończ";
			this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// btnSave
			// 
			this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
			this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSave.Location = new System.Drawing.Point(443, 12);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(84, 28);
			this.btnSave.TabIndex = 3;
			this.btnSave.Text = "&Wyszukaj";
			this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// lblUwagi
			// 
			this.lblUwagi.AutoSize = true;
			this.lblUwagi.Location = new System.Drawing.Point(12, 12);
			this.lblUwagi.Name = "lblUwagi";
			this.lblUwagi.Size = new System.Drawing.Size(210, 15);
			this.lblUwagi.TabIndex = 0;
			this.lblUwagi.Text = "Wpisz fragment tekstu do wyszukania";
			// 
			// chbOpcja
			// 
			this.chbOpcja.AutoSize = true;
			this.chbOpcja.Location = new System.Drawing.Point(15, 75);
			this.chbOpcja.Name = "chbOpcja";
			this.chbOpcja.Size = new System.Drawing.Size(197, 19);
			this.chbOpcja.TabIndex = 2;
			this.chbOpcja.Text = "szukaj również wewnątrz tekstu";
			this.chbOpcja.UseVisualStyleBackColor = true;
			this.chbOpcja.CheckedChanged += new System.EventHandler(this.chbOpcja_CheckedChanged);
			// 
			// tbTextToSearch
			// 
			this.tbTextToSearch.AutoSelectText = false;
			this.tbTextToSearch.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbTextToSearch.FocusedForeColor = System.Drawing.Color.Black;
			this.tbTextToSearch.Location = new System.Drawing.Point(15, 39);
			this.tbTextToSearch.Name = "tbTextToSearch";
			this.tbTextToSearch.Size = new System.Drawing.Size(398, 21);
			this.tbTextToSearch.TabIndex = 1;
			// 
			// btnClean
			// 
			this.btnClean.Image = ((System.Drawing.Image)(resources.GetObject("btnClean.Image")));
			this.btnClean.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnClean.Location = new System.Drawing.Point(443, 40);
			this.btnClean.Name = "btnClean";
			this.btnClean.Size = new System.Drawing.Size(84, 28);
			this.btnClean.TabIndex = 4;
			this.btnClean.Text = "Wy&czyść";
			this.btnClean.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnClean.UseVisualStyleBackColor = true;
			this.btnClean.Click += new System.EventHandler(this.btnClean_Click);
			// 
			// F_FiltrDodatkowy
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.CancelButton = this.btnExit;
			this.ClientSize = new System.Drawing.Size(539, 102);
			this.Controls.Add(this.btnClean);
			this.Controls.Add(this.chbOpcja);
			this.Controls.Add(this.tbTextToSearch);
			this.Controls.Add(this.lblUwagi);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.btnSave);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "F_FiltrDodatkowy";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Wyszukanie w szczegółach";
			this.Shown += new System.EventHandler(this.F_FiltrUwag_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_FiltrUwag_KeyDown);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
