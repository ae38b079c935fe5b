/*
 * Takes an OE mask and, on Wstaw, inserts one fktRozks_JN_OE row with amount 0 for each OE in
 * fksObiektyEwidencyjne that matches it, all linked to the posting line _UIDp. FormClosed saves
 * the window size and returns OK only when the insert was run, otherwise No.
 */
using gnCommonControls;
using System;
using System.Drawing;
using System.Windows.Forms;


namespace SYRORIX
{
	public class F_RozksOE_maska : Form
	{
		private bool _Tak = false;
		private readonly Guid _UIDp = Guid.Empty;
		private System.ComponentModel.IContainer? components;
		private gnTextBoxCtrl tbMaska;
		private Button btnExit;
		private Button btnSave;
		private Label lblKonto;
		// Klasa do obsługi pamiętania rozmiaru okna ostatnio używanego
		private readonly lanroVio.FormSettingStore frmSettings;



		public F_RozksOE_maska(Guid UIDp)
		{
			InitializeComponent();
			_UIDp = UIDp;
			// Pamięć rozmiaru okna
			frmSettings = new lanroVio.FormSettingStore(Name);
		}



		private void btnSave_Click(object sender, EventArgs e)
		{
			// With an empty mask nothing is inserted and the dialog ends with No.
			if (tbMaska.Text.Length > 0)
			{
				String maska = tbMaska.Text;
				// Turns the user's wildcards into LIKE syntax: "4?1*" becomes "4_1%" and matches
				// every OE that starts with 4, any character, 1.
				maska = maska.Replace('*', '%');
				maska = maska.Replace('?', '_');
				// Doubles single quotes so an apostrophe in the mask stays inside the SQL string
				// literal.
				maska = maska.Replace("'", "''");
				lanroVio.CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktRozks_JN_OE (UID_fktDowodyKsSzcz,OE,Kwota)\r\n                SELECT '{_UIDp}',OE,0   FROM fksObiektyEwidencyjne   WHERE OE LIKE '{maska}'\r\n                ORDER BY OE");
				// Set whatever number of OE the mask matched, even none.
				_Tak = true;
			}
			Close();
		}



		private void btnExit_Click(object sender, EventArgs e)
		{
			Close();
		}



		private void F_RozksOE_maska_Shown(object sender, EventArgs e)
		{

		}



		private void F_RozksOE_maska_FormClosed(object sender, FormClosedEventArgs e)
		{
			frmSettings.SaveSettings(this);
			if (_Tak)
			{
				DialogResult = DialogResult.OK;
			}
			else
			{
				DialogResult = DialogResult.No;
			}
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_RozksOE_maska));
			tbMaska = new gnTextBoxCtrl();
			btnExit = new Button();
			btnSave = new Button();
			lblKonto = new Label();
			SuspendLayout();
			// 
			// tbMaska
			// 
			tbMaska.AutoSelectText = false;
			tbMaska.FocusedBackColor = Color.LemonChiffon;
			tbMaska.FocusedForeColor = Color.Black;
			tbMaska.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
			tbMaska.Location = new Point(91, 65);
			tbMaska.Margin = new Padding(4, 4, 4, 4);
			tbMaska.Name = "tbMaska";
			tbMaska.Size = new Size(293, 23);
			tbMaska.TabIndex = 21;
			// 
			// btnExit
			// 
			btnExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			btnExit.CausesValidation = false;
			btnExit.DialogResult = DialogResult.Cancel;
			btnExit.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
			btnExit.Image = (Image)resources.GetObject("btnExit.Image");
			btnExit.ImageAlign = ContentAlignment.MiddleLeft;
			btnExit.Location = new Point(519, 65);
			btnExit.Name = "btnExit";
			btnExit.Size = new Size(100, 25);
			btnExit.TabIndex = 20;
			btnExit.Text = "Rezygnuje";
			btnExit.TextAlign = ContentAlignment.MiddleRight;
			btnExit.UseVisualStyleBackColor = true;
			btnExit.Click += btnExit_Click;
			// 
			// btnSave
			// 
			btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			btnSave.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
			btnSave.Image = (Image)resources.GetObject("btnSave.Image");
			btnSave.ImageAlign = ContentAlignment.MiddleLeft;
			btnSave.Location = new Point(519, 25);
			btnSave.Name = "btnSave";
			btnSave.Size = new Size(100, 25);
			btnSave.TabIndex = 19;
			btnSave.Text = "Wstaw";
			btnSave.TextAlign = ContentAlignment.MiddleRight;
			btnSave.UseVisualStyleBackColor = true;
			btnSave.Click += btnSave_Click;
			// 
			// lblKonto
			// 
			lblKonto.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, 238);
			lblKonto.ForeColor = Color.Black;
			lblKonto.Location = new Point(114, 32);
			lblKonto.Margin = new Padding(5, 0, 5, 0);
			lblKonto.Name = "lblKonto";
			lblKonto.Size = new Size(279, 18);
			lblKonto.TabIndex = 18;
			lblKonto.Text = "Maska obiektów ewidencyjnych";
			lblKonto.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// F_RozksOE_maska
			// 
			AutoScaleDimensions = new SizeF(8F, 16F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(665, 152);
			Controls.Add(tbMaska);
			Controls.Add(btnExit);
			Controls.Add(btnSave);
			Controls.Add(lblKonto);
			Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
			Margin = new Padding(4, 4, 4, 4);
			Name = "F_RozksOE_maska";
			Text = "Obiekty ewidencyjne  - wstawianie pustych pozycji wg maski";
			FormClosed += F_RozksOE_maska_FormClosed;
			Shown += F_RozksOE_maska_Shown;
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
