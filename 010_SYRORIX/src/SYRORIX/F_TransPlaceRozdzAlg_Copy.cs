/*
 * Copies the distribution algorithm rows of one version and cost centre to another version and
 * cost centre within context JK, optionally shifting their ordinal numbers. The constructor
 * supplies the starting version and cost centre. Load fills two cost-centre pickers, then Shown
 * writes the constructor values into the text boxes. Picking in a combo copies its Symbol into the
 * matching box. Saving reads only the text boxes and runs one INSERT…SELECT; on success the dialog
 * closes with DialogResult.OK, and on a SQL error it reports the error and stays open.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using gnCommonControls;
using sellaVex;
using lanroVio;

namespace SYRORIX
{
	public class F_TransPlaceRozdzAlg_Copy : System.Windows.Forms.Form
 	{
		private int _IDPoz;
		private System.Data.DataTable dtKomorka;
		private System.Data.DataTable dtKomorka1;
		/// <summary>
		/// JK filters both the cost-centre list and the source rows; the constructor overwrites
		/// this default.
		/// </summary>
		private readonly short _JK = Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);
		private readonly byte _Typ = 1;
		private readonly string _Komorka = string.Empty;

		/// <summary>
		/// typ becomes the initial source and target version, and komorka the initial source and
		/// target cost centre.
		/// </summary>
		public F_TransPlaceRozdzAlg_Copy(short JK, byte typ, string komorka)
		{
			InitializeComponent();
			_JK = JK;
			_Typ = typ;
			_Komorka = komorka;
		}
		public int CurrID { get { return _IDPoz; } }

		#region --- Slowniki ---
		private void Slowniki()
		{
			// komórki kosztów
			dtKomorka = new System.Data.DataTable();
			// Napis joins symbol and name for display, while Symbol is the value copied into the
			// text boxes; rows are sorted by symbol.
			var SQLKomorka = string.Format("SELECT Napis=Symbol+' - '+Nazwa,* FROM kdsKomorkiKosztow WHERE JK={0} ORDER BY Symbol ", _JK);
			dtKomorka = lanroVio.CommonInfo.OpenSQLDataTable(SQLKomorka, false, null);
			cbKomorka.DisplayMember = "Napis";
			cbKomorka.ValueMember = "Symbol";
			cbKomorka.DataSource = dtKomorka;

			dtKomorka1 = new System.Data.DataTable();
			// The target combo gets its own copy of the table because two lists bound to the same
			// DataTable would share one position, so choosing a target would also move the source.
			dtKomorka1 = dtKomorka.Copy();
			cbKomorkaDokad.DisplayMember = "Napis";
			cbKomorkaDokad.ValueMember = "Symbol";
			cbKomorkaDokad.DataSource = dtKomorka1;
		}
		#endregion

		#region --- obsługa tabeli ---

		#region --- Zapis ---
		/////////////////////////////////////////////////////////////////////////
		// --- Zapis ---
		/////////////////////////////////////////////////////////////////////////
		private void SaveData()
		{
			// Copying onto the same version and cost centre is refused. Versions are compared as
			// the numbers the insert uses, so version "01" against "1" counts as the same; cost
			// centres are compared as text ignoring case.
			if (tbWersjaSkad.TextAsInt() == tbWersjaDokad.TextAsInt() && tbKomorka.Text.Equals(tbKomorkaDokad.Text,StringComparison.CurrentCultureIgnoreCase))
			{
				MsgBox.Show("Chcesz skopiować te same dane, operacja zabroniona", "Uwaga");
			}
			else
			{
				try
				{
					// Every row matching JK, source version and source cost centre is inserted
					// again with a new UID, the target version and cost centre, LP raised by the
					// offset, and the current time and login. For example, source 1/K01, target
					// 2/K02 and offset 10 turn a row with LP 3 into version 2, K02, LP 13. ISNULL
					// lets an empty source box match rows whose Komorka is NULL, and single quotes
					// are doubled before the text is spliced in.
					lanroVio.CommonInfo.ExecuteNonQuerySQL("INSERT INTO kdsAlgorytmyRozdzielnika (UID, JK, Typ, LP, Komorka, Algorytm, Konto, Strona, OE, Opis, Aktualizacja, Uzytkownik)\r\n" +
						"select NEWID(), JK, "+tbWersjaDokad.TextAsInt().ToString()+ ", LP+"+ tbLp.TextAsInt().ToString() + ", '"+ tbKomorkaDokad.Text.Replace("'", "''") + "', Algorytm, Konto, Strona, OE, Opis, GETDATE(), '"+ (lanroVio.CommonInfo.LoginName ?? string.Empty).Replace("'", "''")+"' " +
						"from kdsAlgorytmyRozdzielnika where JK="+_JK+" and typ="+ tbWersjaSkad.TextAsInt().ToString() +" and ISNULL(Komorka,'')='"+tbKomorka.Text.Replace("'", "''")+"'"
						);
					// This is reached only when the insert did not throw, so a caller can read OK
					// as a completed copy.
					DialogResult = DialogResult.OK;
					Close();
				}
				catch (Microsoft.Data.SqlClient.SqlException se)
				{
					// The dialog stays open with its inputs, so the user can correct them and save
					// again.
					lanroVio.CommonInfo.SQLErrorHandlerMsg(se);
				}
			}
		}
		#endregion

		#region --- Event Handlers ---
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			SaveData();
		}

		private void btnExit_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		#endregion

		private void F_TransPlaceRozdzAlg_Copy_Load(object sender, EventArgs e)
		{
			Slowniki();
		}
	

		#endregion

		private void F_TransPlaceRozdzAlg_Copy_KeyDown(object sender, KeyEventArgs e)
		{
			// Only key combinations found in the accelerator table are marked handled; KeyPreview
			// lets the form see them before the focused control does.
			e.Handled = false;

			lanroVio.AcceleratorKey keysCode = new lanroVio.AcceleratorKey(e.KeyData);
			if (lanroVio.Parametry.accelHash.ContainsKey(keysCode))
			{
				switch ((Accelerators)lanroVio.Parametry.accelHash[e.KeyData])
				{
					case Accelerators.Exit:
						Close();
						break;
					case Accelerators.Save:
						SaveData();
						break;
					// Search is accepted but does nothing here, yet the key is still consumed.
					case Accelerators.Search:
						break;
				}
				e.Handled = true;
			}
		}

		private void F_TransPlaceRozdzAlg_Copy_Shown(object sender, EventArgs e)
		{
			// Shown runs after Load, so these constructor values replace whatever the combo
			// bindings put in the boxes.
			tbKomorka.Text = _Komorka;
			tbKomorkaDokad.Text = _Komorka;
			tbWersjaSkad.Text = _Typ.ToString();
			tbWersjaDokad.Text = _Typ.ToString();
		}

		private void cbKomorka_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Convert.ToString turns a null SelectedValue into an empty string, which SaveData
			// then treats as a blank cost centre.
			tbKomorka.Text =Convert.ToString(cbKomorka.SelectedValue);
		}

		private void cbKomorkaDokad_SelectedIndexChanged(object sender, EventArgs e)
		{
			tbKomorkaDokad.Text = Convert.ToString(cbKomorkaDokad.SelectedValue);
		}

        #region Kod wygenerowany przez Projektanta Windows Form

        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.Container components = null;

		private System.Windows.Forms.FlowLayoutPanel flpHeader;
		private System.Windows.Forms.Panel panKeys;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.ErrorProvider errorProv;
		private System.Windows.Forms.ToolTip toolTip;


		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label2;
		private gnCommonControls.gnTextBoxCtrl tbLp;
		private System.Windows.Forms.GroupBox groupBox3;
		private gnCommonControls.gnComboBoxCtrlEx cbKomorka;
		private gnTextBoxCtrl tbKomorka;
		private Label lblKomSkad;
		private Label lblWersjaSkad;
		private gnTextBoxCtrl tbWersjaSkad;
		private Label lblWersjaDokad;
		private gnTextBoxCtrl tbWersjaDokad;
		private gnComboBoxCtrlEx cbKomorkaDokad;
		private gnTextBoxCtrl tbKomorkaDokad;
		private Label lblKomorkaSkad;

		/// <summary>
		/// Wyczyść wszystkie używane zasoby.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Wymagana metoda obsługi projektanta — nie należy modyfikować
		/// zawartość tej metody z edytorem kodu.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_TransPlaceRozdzAlg_Copy));
			this.flpHeader = new System.Windows.Forms.FlowLayoutPanel();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.lblWersjaSkad = new System.Windows.Forms.Label();
			this.tbWersjaSkad = new gnCommonControls.gnTextBoxCtrl();
			this.cbKomorka = new gnCommonControls.gnComboBoxCtrlEx();
			this.tbKomorka = new gnCommonControls.gnTextBoxCtrl();
			this.lblKomSkad = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.lblWersjaDokad = new System.Windows.Forms.Label();
			this.tbWersjaDokad = new gnCommonControls.gnTextBoxCtrl();
			this.cbKomorkaDokad = new gnCommonControls.gnComboBoxCtrlEx();
			this.tbKomorkaDokad = new gnCommonControls.gnTextBoxCtrl();
			this.lblKomorkaSkad = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.tbLp = new gnCommonControls.gnTextBoxCtrl();
			this.label2 = new System.Windows.Forms.Label();
			this.panKeys = new System.Windows.Forms.Panel();
			this.btnExit = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.flpHeader.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.panKeys.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
			this.SuspendLayout();
			// 
			// flpHeader
			// 
			this.flpHeader.AutoScroll = true;
			this.flpHeader.Controls.Add(this.groupBox2);
			this.flpHeader.Controls.Add(this.groupBox3);
			this.flpHeader.Controls.Add(this.groupBox1);
			this.flpHeader.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flpHeader.Location = new System.Drawing.Point(0, 0);
			this.flpHeader.Margin = new System.Windows.Forms.Padding(0);
			this.flpHeader.Name = "flpHeader";
			this.flpHeader.Size = new System.Drawing.Size(574, 244);
			this.flpHeader.TabIndex = 1;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.lblWersjaSkad);
			this.groupBox2.Controls.Add(this.tbWersjaSkad);
			this.groupBox2.Controls.Add(this.cbKomorka);
			this.groupBox2.Controls.Add(this.tbKomorka);
			this.groupBox2.Controls.Add(this.lblKomSkad);
			this.groupBox2.Location = new System.Drawing.Point(1, 0);
			this.groupBox2.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(563, 85);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "  Skąd ";
			// 
			// lblWersjaSkad
			// 
			this.lblWersjaSkad.AutoSize = true;
			this.lblWersjaSkad.Location = new System.Drawing.Point(47, 25);
			this.lblWersjaSkad.Name = "lblWersjaSkad";
			this.lblWersjaSkad.Size = new System.Drawing.Size(52, 17);
			this.lblWersjaSkad.TabIndex = 0;
			this.lblWersjaSkad.Text = "Wersja";
			// 
			// tbWersjaSkad
			// 
			this.tbWersjaSkad.AutoSelectText = false;
			this.tbWersjaSkad.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbWersjaSkad.FocusedForeColor = System.Drawing.Color.Black;
			this.tbWersjaSkad.Hint = null;
			this.tbWersjaSkad.HintForeColor = System.Drawing.Color.Gray;
			this.errorProv.SetIconAlignment(this.tbWersjaSkad, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
			this.tbWersjaSkad.Location = new System.Drawing.Point(177, 22);
			this.tbWersjaSkad.Name = "tbWersjaSkad";
			this.tbWersjaSkad.Size = new System.Drawing.Size(86, 23);
			this.tbWersjaSkad.TabIndex = 1;
			// 
			// cbKomorka
			// 
			this.cbKomorka.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbKomorka.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbKomorka.DisplayMemberColList = new string[0];
			this.cbKomorka.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.cbKomorka.FocusedForeColor = System.Drawing.Color.Black;
			this.cbKomorka.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cbKomorka.FormattingEnabled = true;
			this.cbKomorka.Location = new System.Drawing.Point(314, 51);
			this.cbKomorka.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.cbKomorka.Name = "cbKomorka";
			this.cbKomorka.Size = new System.Drawing.Size(22, 24);
			this.cbKomorka.TabIndex = 4;
			this.cbKomorka.SelectedIndexChanged += new System.EventHandler(this.cbKomorka_SelectedIndexChanged);
			// 
			// tbKomorka
			// 
			this.tbKomorka.AutoSelectText = false;
			this.tbKomorka.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbKomorka.FocusedForeColor = System.Drawing.Color.Black;
			this.tbKomorka.Hint = null;
			this.tbKomorka.HintForeColor = System.Drawing.Color.Gray;
			this.errorProv.SetIconAlignment(this.tbKomorka, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
			this.tbKomorka.Location = new System.Drawing.Point(177, 51);
			this.tbKomorka.MaxLength = 30;
			this.tbKomorka.Name = "tbKomorka";
			this.tbKomorka.Size = new System.Drawing.Size(131, 23);
			this.tbKomorka.TabIndex = 3;
			// 
			// lblKomSkad
			// 
			this.lblKomSkad.AutoSize = true;
			this.lblKomSkad.Location = new System.Drawing.Point(47, 54);
			this.lblKomSkad.Name = "lblKomSkad";
			this.lblKomSkad.Size = new System.Drawing.Size(118, 17);
			this.lblKomSkad.TabIndex = 2;
			this.lblKomSkad.Text = "Komórka kosztów";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.lblWersjaDokad);
			this.groupBox3.Controls.Add(this.tbWersjaDokad);
			this.groupBox3.Controls.Add(this.cbKomorkaDokad);
			this.groupBox3.Controls.Add(this.tbKomorkaDokad);
			this.groupBox3.Controls.Add(this.lblKomorkaSkad);
			this.groupBox3.Location = new System.Drawing.Point(1, 85);
			this.groupBox3.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(563, 89);
			this.groupBox3.TabIndex = 1;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "  Dokąd ";
			// 
			// lblWersjaDokad
			// 
			this.lblWersjaDokad.AutoSize = true;
			this.lblWersjaDokad.Location = new System.Drawing.Point(47, 25);
			this.lblWersjaDokad.Name = "lblWersjaDokad";
			this.lblWersjaDokad.Size = new System.Drawing.Size(52, 17);
			this.lblWersjaDokad.TabIndex = 0;
			this.lblWersjaDokad.Text = "Wersja";
			// 
			// tbWersjaDokad
			// 
			this.tbWersjaDokad.AutoSelectText = false;
			this.tbWersjaDokad.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbWersjaDokad.FocusedForeColor = System.Drawing.Color.Black;
			this.tbWersjaDokad.Hint = null;
			this.tbWersjaDokad.HintForeColor = System.Drawing.Color.Gray;
			this.errorProv.SetIconAlignment(this.tbWersjaDokad, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
			this.tbWersjaDokad.Location = new System.Drawing.Point(177, 22);
			this.tbWersjaDokad.Name = "tbWersjaDokad";
			this.tbWersjaDokad.Size = new System.Drawing.Size(86, 23);
			this.tbWersjaDokad.TabIndex = 1;
			// 
			// cbKomorkaDokad
			// 
			this.cbKomorkaDokad.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbKomorkaDokad.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbKomorkaDokad.DisplayMemberColList = new string[0];
			this.cbKomorkaDokad.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.cbKomorkaDokad.FocusedForeColor = System.Drawing.Color.Black;
			this.cbKomorkaDokad.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cbKomorkaDokad.FormattingEnabled = true;
			this.cbKomorkaDokad.Location = new System.Drawing.Point(314, 51);
			this.cbKomorkaDokad.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.cbKomorkaDokad.Name = "cbKomorkaDokad";
			this.cbKomorkaDokad.Size = new System.Drawing.Size(22, 24);
			this.cbKomorkaDokad.TabIndex = 4;
			this.cbKomorkaDokad.SelectedIndexChanged += new System.EventHandler(this.cbKomorkaDokad_SelectedIndexChanged);
			// 
			// tbKomorkaDokad
			// 
			this.tbKomorkaDokad.AutoSelectText = false;
			this.tbKomorkaDokad.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbKomorkaDokad.FocusedForeColor = System.Drawing.Color.Black;
			this.tbKomorkaDokad.Hint = null;
			this.tbKomorkaDokad.HintForeColor = System.Drawing.Color.Gray;
			this.errorProv.SetIconAlignment(this.tbKomorkaDokad, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
			this.tbKomorkaDokad.Location = new System.Drawing.Point(177, 51);
			this.tbKomorkaDokad.MaxLength = 30;
			this.tbKomorkaDokad.Name = "tbKomorkaDokad";
			this.tbKomorkaDokad.Size = new System.Drawing.Size(131, 23);
			this.tbKomorkaDokad.TabIndex = 3;
			// 
			// lblKomorkaSkad
			// 
			this.lblKomorkaSkad.AutoSize = true;
			this.lblKomorkaSkad.Location = new System.Drawing.Point(47, 54);
			this.lblKomorkaSkad.Name = "lblKomorkaSkad";
			this.lblKomorkaSkad.Size = new System.Drawing.Size(118, 17);
			this.lblKomorkaSkad.TabIndex = 2;
			this.lblKomorkaSkad.Text = "Komórka kosztów";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.tbLp);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Location = new System.Drawing.Point(1, 174);
			this.groupBox1.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(563, 51);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			// 
			// tbLp
			// 
			this.tbLp.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
			this.tbLp.AutoSelectText = false;
			this.tbLp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbLp.FocusedForeColor = System.Drawing.Color.Black;
			this.tbLp.Hint = null;
			this.tbLp.HintForeColor = System.Drawing.Color.Gray;
			this.errorProv.SetIconAlignment(this.tbLp, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
			this.tbLp.Location = new System.Drawing.Point(414, 12);
			this.tbLp.MaxLength = 30;
			this.tbLp.Name = "tbLp";
			this.tbLp.Size = new System.Drawing.Size(48, 23);
			this.tbLp.TabIndex = 4;
			this.tbLp.Text = "0";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(16, 15);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(380, 17);
			this.label2.TabIndex = 0;
			this.label2.Text = "Powiększać liczbę porządkową algorytmów o podaną liczbę";
			// 
			// panKeys
			// 
			this.panKeys.Controls.Add(this.btnExit);
			this.panKeys.Controls.Add(this.btnSave);
			this.panKeys.Dock = System.Windows.Forms.DockStyle.Right;
			this.panKeys.Location = new System.Drawing.Point(574, 0);
			this.panKeys.Name = "panKeys";
			this.panKeys.Size = new System.Drawing.Size(115, 244);
			this.panKeys.TabIndex = 0;
			// 
			// btnExit
			// 
			this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnExit.CausesValidation = false;
			this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
			this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnExit.Location = new System.Drawing.Point(10, 39);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(91, 27);
			this.btnExit.TabIndex = 1;
			this.btnExit.Text = "Zakończ";
			this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// btnSave
			// 
			this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
			this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSave.Location = new System.Drawing.Point(10, 6);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(91, 27);
			this.btnSave.TabIndex = 0;
			this.btnSave.Text = "Zapisz";
			this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// errorProv
			// 
			this.errorProv.ContainerControl = this;
			// 
			// F_TransPlaceRozdzAlg_Copy
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.CancelButton = this.btnExit;
			this.ClientSize = new System.Drawing.Size(689, 244);
			this.Controls.Add(this.flpHeader);
			this.Controls.Add(this.panKeys);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "F_TransPlaceRozdzAlg_Copy";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Algorytmy rozdzielnika -  kopiowanie";
			this.Load += new System.EventHandler(this.F_TransPlaceRozdzAlg_Copy_Load);
			this.Shown += new System.EventHandler(this.F_TransPlaceRozdzAlg_Copy_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_TransPlaceRozdzAlg_Copy_KeyDown);
			this.flpHeader.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.panKeys.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
		}

		#endregion
	}
}
