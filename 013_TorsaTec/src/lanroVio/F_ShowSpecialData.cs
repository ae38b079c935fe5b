/*
 * A dialog that shows a six-digit code built from the current time. It reveals the text passed to
 * its constructor only when the typed key matches the entry that code selects, and otherwise shows
 * a refusal message.
 */
namespace lanroVio
{
	public class F_ShowSpecialData : global::System.Windows.Forms.Form
	{
		public F_ShowSpecialData(global::System.String specialData)
		{
			this.InitializeComponent();
			this._specialData = specialData;
			global::System.DateTime dateTime      = global::System.DateTime.Now;
			// Always six digits (zero-padded hour, minute and second). The box is disabled, so the
			// user cannot change the code.
			this.tbSekretnaLiczba.Text            =
				global::System.String.Format("{0:00}{1:00}{2:00}", dateTime.Hour, dateTime.Minute, dateTime.Second);
		}

		private void btnOdkoduj_Click(global::System.Object sender, global::System.EventArgs e)
		{
			if (this.tbKlucz.Text.Length == 0)
			{
				// An empty key leaves the output box unchanged.
				return;
			}
			global::System.Int32 num = 0;
			for (global::System.Int32 i = 0; i < this.tbSekretnaLiczba.Text.Length; i++)
			{
				num += (global::System.Int32)(this.tbSekretnaLiczba.Text[i] - '0');
			}
			// The digit sum modulo 10 picks the expected key: code 090507 sums to 21, so
			// numbers[1] is required. The comparison is exact and case-sensitive.
			num %= 10;
			if (!this.tbKlucz.Text.Equals(this.numbers[num]))
			{
				this.tbSpecialData.Text = "Chyba nie znasz prawidłowego klucza";
			}
			else
			{
				this.tbSpecialData.Text = this._specialData;
			}
		}

		protected override void Dispose(global::System.Boolean disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.lblKodSerwisowy           = new global::System.Windows.Forms.Label();
			this.tbSekretnaLiczba          = new global::System.Windows.Forms.TextBox();
			this.tbKlucz                   = new global::System.Windows.Forms.TextBox();
			this.label1                    = new global::System.Windows.Forms.Label();
			this.tbSpecialData             = new global::System.Windows.Forms.TextBox();
			this.lblOdkodowaneHaslo        = new global::System.Windows.Forms.Label();
			this.btnOdkoduj                = new global::System.Windows.Forms.Button();
			base.SuspendLayout();
			this.lblKodSerwisowy.AutoSize = true;
			this.lblKodSerwisowy.Location = new global::System.Drawing.Point(81, 18);
			this.lblKodSerwisowy.Name = "lblKodSerwisowy";
			this.lblKodSerwisowy.Size = new global::System.Drawing.Size(88, 15);
			this.lblKodSerwisowy.TabIndex = 0;
			this.lblKodSerwisowy.Text = "Kod serwisowy";
			this.tbSekretnaLiczba.Enabled = false;
			this.tbSekretnaLiczba.Location = new global::System.Drawing.Point(204, 15);
			this.tbSekretnaLiczba.Name = "tbSekretnaLiczba";
			this.tbSekretnaLiczba.Size = new global::System.Drawing.Size(179, 21);
			this.tbSekretnaLiczba.TabIndex = 1;
			this.tbKlucz.Location = new global::System.Drawing.Point(204, 42);
			this.tbKlucz.Name = "tbKlucz";
			this.tbKlucz.Size = new global::System.Drawing.Size(179, 21);
			this.tbKlucz.TabIndex = 3;
			this.label1.AutoSize = true;
			this.label1.Location = new global::System.Drawing.Point(81, 45);
			this.label1.Name = "label1";
			this.label1.Size = new global::System.Drawing.Size(117, 15);
			this.label1.TabIndex = 2;
			this.label1.Text = "Podaj klucz do kodu";
			this.tbSpecialData.Location = new global::System.Drawing.Point(135, 120);
			this.tbSpecialData.Multiline = true;
			this.tbSpecialData.Name = "tbSpecialData";
			this.tbSpecialData.Size = new global::System.Drawing.Size(408, 149);
			this.tbSpecialData.TabIndex = 6;
			this.lblOdkodowaneHaslo.AutoSize = true;
			this.lblOdkodowaneHaslo.Location = new global::System.Drawing.Point(12, 123);
			this.lblOdkodowaneHaslo.Name = "lblOdkodowaneHaslo";
			this.lblOdkodowaneHaslo.Size = new global::System.Drawing.Size(93, 15);
			this.lblOdkodowaneHaslo.TabIndex = 5;
			this.lblOdkodowaneHaslo.Text = "Dane specjalne";
			this.btnOdkoduj.Location = new global::System.Drawing.Point(249, 69);
			this.btnOdkoduj.Name = "btnOdkoduj";
			this.btnOdkoduj.Size = new global::System.Drawing.Size(75, 23);
			this.btnOdkoduj.TabIndex = 4;
			this.btnOdkoduj.Text = "Odkoduj";
			this.btnOdkoduj.UseVisualStyleBackColor = true;
			this.btnOdkoduj.Click += new global::System.EventHandler(this.btnOdkoduj_Click);
			base.AutoScaleDimensions =
				new global::System.Drawing.SizeF(7f, 15f);
			base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new global::System.Drawing.Size(555, 280);
			base.Controls.Add(this.btnOdkoduj);
			base.Controls.Add(this.tbSpecialData);
			base.Controls.Add(this.lblOdkodowaneHaslo);
			base.Controls.Add(this.tbKlucz);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.tbSekretnaLiczba);
			base.Controls.Add(this.lblKodSerwisowy);
			this.Font            = new global::System.Drawing.Font("Microsoft Sans Serif", 9f,
				global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 238);
			base.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedDialog;
			base.MaximizeBox     = false;
			base.MinimizeBox     = false;
			base.Name            = "F_ShowSpecialData";
			base.ShowIcon        = false;
			base.StartPosition   = global::System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text            = "Wyświetl dane specjalne";
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private global::System.ComponentModel.IContainer components;
		private readonly global::System.String[] numbers = new global::System.String[]
		{
			"zero",
			"jeden",
			"dwa",
			"trzy",
			"cztery",
			"pięć",
			"sześć",
			"siedem",
			"osiem",
			"dziewięć"
		};

		private readonly global::System.String _specialData;

		private global::System.Windows.Forms.Button btnOdkoduj;

		private global::System.Windows.Forms.Label lblKodSerwisowy;

		private global::System.Windows.Forms.Label lblOdkodowaneHaslo;

		private global::System.Windows.Forms.TextBox tbKlucz;

		private global::System.Windows.Forms.TextBox tbSekretnaLiczba;

		private global::System.Windows.Forms.TextBox tbSpecialData;
		private global::System.Windows.Forms.Label label1;
	}
}
