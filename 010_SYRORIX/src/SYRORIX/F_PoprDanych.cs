/*
 * Edits a single fktDowodyKsSzcz row, chosen by the Guid given to the constructor, letting the
 * user change Faktura, TerminZaplaty and Tresc. Load runs first and may disable the due-date
 * picker based on the row's joined account. Shown then calls OpenData, which fills the shared
 * DataTable, gives the adapter a parameterised UPDATE, begins editing the first row, and only
 * after that binds the controls. SaveData stamps the user and time into that same row view,
 * commits the edit and writes the table back, closing with OK on success.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;
using gnCommonControls;
using Microsoft.Data.SqlClient;



namespace SYRORIX {
	public class F_PoprDanych : Form
	{
		/// <summary>
		/// Row view being edited; stays null until OpenData fills the table, which is why Shown
		/// checks it before binding.
		/// </summary>
		private DataRowView drv;
		private readonly Guid _UIDp;
		private string _RokObr = CommonInfo.CurrentStringContext2;
		private readonly DataTable dt = new DataTable();
		private readonly BindingSource bs = new BindingSource();
		private SqlDataAdapter da;
		private System.ComponentModel.IContainer components;
		private gnCommonControls.gnTextBoxCtrl tbFaktura;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.Button btnSave;
		private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
		private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
		private System.Windows.Forms.ErrorProvider errorProv;
		private System.Windows.Forms.Label LDok;
		private gnCommonControls.gnDateTimePicker dtpTerminZaplaty;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label lblTyPrzenJPK;
		private System.Windows.Forms.Label label5;
		private gnCommonControls.gnTextBoxCtrl tbTresc;
		private System.Windows.Forms.Label label1;

		public F_PoprDanych(Guid UIDp)
		{
			InitializeComponent();
			this._UIDp = UIDp;
		}
		#region FUNKCJE
		//---------funkcje

		void SaveData()
		{
			try
			{
				// The stamps are written before EndEdit so they belong to the same edit, which
				// leaves the row Modified and lets the adapter's UpdateCommand run for it.
				drv["Uzytkownik"] = CommonInfo.LoginName;
				drv["Aktualizacja"] = DateTime.Now;
				bs.EndEdit();

				// On SqlException the form stays open with the user's edits still in place; other
				// exception types are not caught here.
				da.Update(dt);
				DialogResult = DialogResult.OK;
				Close();
			}
			catch (SqlException exc)
			{
				CommonInfo.SQLErrorHandlerMsg(exc);
			}
		}

		private void OpenData()
		{
			DataTable dtDk = CommonInfo.OpenSQLDataTable("select d.NrDow from fktDowodyKsSzcz ds INNER JOIN fktDowodyKs d  ON ds.UID_fktDowodyKs=d.UID\r\n                   WHERE ds.UID='" + _UIDp + "'", false);
			if (dtDk.Rows.Count > 0)
			{
				LDok.Text = (string)dtDk.Rows[0]["NrDow"];

			}
			else
			{
				// When the entry is not found, the form closes and the rest of this method is
				// skipped.
				Close();
				return;
			}
			bool f = false;
			try
			{
				var cmdS = new SqlCommand("select * from fktDowodyKsSzcz WHERE UID='" + _UIDp + "'", CommonInfo.Conn);
				da = new SqlDataAdapter(cmdS);
				// AddWithKey loads key and column schema, including the MaxLength values that
				// Shown copies onto the text boxes.
				da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
				SqlCommand cmdU = new SqlCommand(@"UPDATE fktDowodyKsSzcz
                                                SET Faktura=@Faktura,TerminZaplaty=@TerminZaplaty,Tresc=@Tresc,
                                                Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                WHERE UID=@UID", da.SelectCommand.Connection);
				// Each parameter is bound to the column of the same name and reads its Current
				// version, so WHERE UID=@UID matches the loaded row.
				string pr = "UID";
				cmdU.Parameters.Add(new SqlParameter("@" + pr, SqlDbType.UniqueIdentifier));
				cmdU.Parameters["@" + pr].SourceVersion = DataRowVersion.Current;
				cmdU.Parameters["@" + pr].SourceColumn = pr;
				pr = "Faktura";
				cmdU.Parameters.Add(new SqlParameter("@" + pr, SqlDbType.NVarChar));
				cmdU.Parameters["@" + pr].SourceVersion = DataRowVersion.Current;
				cmdU.Parameters["@" + pr].SourceColumn = pr;
				pr = "TerminZaplaty";
				cmdU.Parameters.Add(new SqlParameter("@" + pr, SqlDbType.DateTime));
				cmdU.Parameters["@" + pr].SourceVersion = DataRowVersion.Current;
				cmdU.Parameters["@" + pr].SourceColumn = pr;
				pr = "Tresc";
				cmdU.Parameters.Add(new SqlParameter("@" + pr, SqlDbType.NVarChar));
				cmdU.Parameters["@" + pr].SourceVersion = DataRowVersion.Current;
				cmdU.Parameters["@" + pr].SourceColumn = pr;
				pr = "Aktualizacja";
				cmdU.Parameters.Add(new SqlParameter("@" + pr, SqlDbType.DateTime));
				cmdU.Parameters["@" + pr].SourceVersion = DataRowVersion.Current;
				cmdU.Parameters["@" + pr].SourceColumn = pr;
				pr = "Uzytkownik";
				cmdU.Parameters.Add(new SqlParameter("@" + pr, SqlDbType.NVarChar));
				cmdU.Parameters["@" + pr].SourceVersion = DataRowVersion.Current;
				cmdU.Parameters["@" + pr].SourceColumn = pr;
				da.UpdateCommand = cmdU;
				da.Fill(dt);
				// The flag is set only after Fill succeeds; if anything above throws, the message
				// is shown, the form closes and drv stays null.
				f = true;
			}
			catch (Exception exc)
			{
				MessageBox.Show(exc.Message);
				Close();
			}
			if (f)
			{
				bs.DataSource = dt;
				// The first filled row becomes the edited row, and BeginEdit opens the edit that
				// SaveData later closes with EndEdit.
				drv = bs.Current as DataRowView;
				drv.BeginEdit();
				bs.ResetCurrentItem();
			}
		}
		//---------koniec funkcji
		#endregion
		#region FORM
		//---------zdarzenia

		private void F_PoprDanych_Load(object sender, EventArgs e)
		{
			DataTable dtPlanKont = CommonInfo.OpenSQLDataTable("select ds.Strona, k.Rozrachunki from fktDowodyKsSzcz ds INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont=k.UID WHERE ds.UID='" + _UIDp + "'", false);

			if (dtPlanKont.Rows.Count > 0)
			{
				// && binds tighter than ||, so the picker is disabled for Strona 0 with
				// Rozrachunki 2, or Strona 1 with Rozrachunki 3. For example, Strona 1 with
				// Rozrachunki 2 keeps it enabled. The casts require the columns to come back as
				// byte and short.
				if ((byte)dtPlanKont.Rows[0]["Strona"] == 0 && (short)dtPlanKont.Rows[0]["Rozrachunki"] == 2 || (byte)dtPlanKont.Rows[0]["Strona"] == 1 && (short)dtPlanKont.Rows[0]["Rozrachunki"] == 3)
				{
					dtpTerminZaplaty.Enabled = false;
				}
			}
		}

		private void F_PoprDanych_KeyDown(object sender, KeyEventArgs e)
		{
			e.Handled = false;
			AcceleratorKey akey = new AcceleratorKey(e.KeyData);
			// KeyPreview lets the form see keys first. Only keys present in the accelerator table
			// are marked handled, and mapped keys other than Exit and Save are consumed without
			// any action.
			if (Parametry.accelHash.ContainsKey(akey))
			{
				switch ((Accelerators)Parametry.accelHash[e.KeyData])
				{
					case Accelerators.Exit:
						Close();
						break;
					case Accelerators.Save:
						SaveData();
						break;
					default:
						break;
				}
				e.Handled = true;
			}
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			SaveData();
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			// The Exit button has CausesValidation off and DialogResult Cancel, so it closes the
			// form even while the required fields are empty.
			Close();
		}

		private void tbFaktura_Validated(object sender, EventArgs e)
		{
			errorProv.SetError(tbFaktura, string.Empty);
		}

		private void tbFaktura_Validating(object sender, CancelEventArgs e)
		{
			// Empty text cancels validation and shows the error mark. With AutoValidate set to
			// EnableAllowFocusChange, focus can still leave the box, and the Validated handler
			// clears the mark once the box passes.
			if (tbFaktura.Text.Length == 0)
			{
				e.Cancel = true;
				if (e.Cancel)
				{
					errorProv.SetError(tbFaktura, "Pole nie może być puste");
				}
			}
		}

		private void tbTresc_Validated(object sender, EventArgs e)
		{
			errorProv.SetError(tbTresc, string.Empty);
		}

		private void tbTresc_Validating(object sender, CancelEventArgs e)
		{
			if (tbTresc.Text.Length == 0)
			{
				e.Cancel = true;
				if (e.Cancel)
				{
					errorProv.SetError(tbTresc, "Pole nie może być puste");
				}
			}
		}

		private void dtpDataP_Validated(object sender, EventArgs e)
		{
			errorProv.SetError(dtpTerminZaplaty, string.Empty);
		}

		private void dtpDataP_Validating(object sender, CancelEventArgs e)
		{
			// A disabled picker is skipped, so the date may stay empty on rows where Load disabled
			// it.
			if (dtpTerminZaplaty.Enabled && dtpTerminZaplaty.Value == DBNull.Value)
			{
				e.Cancel = true;
				if (e.Cancel)
				{
					errorProv.SetError(dtpTerminZaplaty, "Pole nie może byc puste");
				}
			}
		}

		private void F_PoprDanych_Shown(object sender, EventArgs e)
		{
			OpenData();
			if (drv == null)
				return;
			// Bindings are added only after OpenData has filled the source. OnPropertyChanged
			// pushes each change into drv straight away, so SaveData commits whatever is on
			// screen.
			tbFaktura.DataBindings.Add("Text", bs, "Faktura", true, DataSourceUpdateMode.OnPropertyChanged);
			tbFaktura.MaxLength = dt.Columns["Faktura"].MaxLength;
			dtpTerminZaplaty.DataBindings.Add("Value", bs, "TerminZaplaty", true, DataSourceUpdateMode.OnPropertyChanged);
			tbTresc.DataBindings.Add("Text", bs, "Tresc", true, DataSourceUpdateMode.OnPropertyChanged);
			tbTresc.MaxLength = dt.Columns["Tresc"].MaxLength;
			// Read-only stamp fields use the default update mode and simply display the values
			// SaveData writes.
			tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
			tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
			tbFaktura.Focus();
		}

		//---------koniec zdarzenia
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only the designer container is disposed here; the adapter, table and binding source
			// are not placed in it.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.Label lblDataWprowadzenia;
			System.Windows.Forms.Label lblWprowadzil;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_PoprDanych));
			this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
			this.btnExit = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.LDok = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.lblTyPrzenJPK = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.dtpTerminZaplaty = new gnCommonControls.gnDateTimePicker();
			this.tbFaktura = new gnCommonControls.gnTextBoxCtrl();
			this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
			this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
			this.tbTresc = new gnCommonControls.gnTextBoxCtrl();
			this.label1 = new System.Windows.Forms.Label();
			lblDataWprowadzenia = new System.Windows.Forms.Label();
			lblWprowadzil = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpTerminZaplaty)).BeginInit();
			this.SuspendLayout();
			// 
			// lblDataWprowadzenia
			// 
			lblDataWprowadzenia.AutoSize = true;
			lblDataWprowadzenia.Location = new System.Drawing.Point(371, 218);
			lblDataWprowadzenia.Name = "lblDataWprowadzenia";
			lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
			lblDataWprowadzenia.TabIndex = 10;
			lblDataWprowadzenia.Text = "Dnia:";
			// 
			// lblWprowadzil
			// 
			lblWprowadzil.AutoSize = true;
			lblWprowadzil.Location = new System.Drawing.Point(39, 218);
			lblWprowadzil.Name = "lblWprowadzil";
			lblWprowadzil.Size = new System.Drawing.Size(78, 15);
			lblWprowadzil.TabIndex = 8;
			lblWprowadzil.Text = "Aktualizował:";
			// 
			// errorProv
			// 
			this.errorProv.ContainerControl = this;
			// 
			// btnExit
			// 
			this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnExit.CausesValidation = false;
			this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
			this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnExit.Location = new System.Drawing.Point(652, 44);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(94, 25);
			this.btnExit.TabIndex = 13;
			this.btnExit.Text = "Zakończ";
			this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// btnSave
			// 
			this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
			this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSave.Location = new System.Drawing.Point(652, 13);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(94, 25);
			this.btnSave.TabIndex = 12;
			this.btnSave.Text = "Zapisz";
			this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// LDok
			// 
			this.LDok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right));
			this.LDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.LDok.Location = new System.Drawing.Point(65, 17);
			this.LDok.Name = "LDok";
			this.LDok.Size = new System.Drawing.Size(248, 21);
			this.LDok.TabIndex = 1;
			this.LDok.Text = "dok";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label2.Location = new System.Drawing.Point(36, 101);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(101, 17);
			this.label2.TabIndex = 4;
			this.label2.Text = "Termin zapłaty";
			// 
			// lblTyPrzenJPK
			// 
			this.lblTyPrzenJPK.AutoSize = true;
			this.lblTyPrzenJPK.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblTyPrzenJPK.Location = new System.Drawing.Point(36, 65);
			this.lblTyPrzenJPK.Name = "lblTyPrzenJPK";
			this.lblTyPrzenJPK.Size = new System.Drawing.Size(56, 17);
			this.lblTyPrzenJPK.TabIndex = 2;
			this.lblTyPrzenJPK.Text = "Faktura";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label5.Location = new System.Drawing.Point(5, 19);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(54, 13);
			this.label5.TabIndex = 0;
			this.label5.Text = "dokument";
			// 
			// dtpTerminZaplaty
			// 
			this.dtpTerminZaplaty.AllowNull = false;
			this.dtpTerminZaplaty.CustomFormat = "dd-MM-yyyy";
			this.dtpTerminZaplaty.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.dtpTerminZaplaty.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpTerminZaplaty.Location = new System.Drawing.Point(223, 93);
			this.dtpTerminZaplaty.Name = "dtpTerminZaplaty";
			this.dtpTerminZaplaty.ShowWeekNumbers = false;
			this.dtpTerminZaplaty.Size = new System.Drawing.Size(130, 26);
			this.dtpTerminZaplaty.TabIndex = 5;
			this.dtpTerminZaplaty.Value = new System.DateTime(2019, 4, 15, 0, 0, 0, 0);
			this.dtpTerminZaplaty.Validating += new System.ComponentModel.CancelEventHandler(this.dtpDataP_Validating);
			this.dtpTerminZaplaty.Validated += new System.EventHandler(this.dtpDataP_Validated);
			// 
			// tbFaktura
			// 
			this.tbFaktura.AllowNegativeSign = false;
			this.tbFaktura.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.tbFaktura.AutoSelectText = false;
			this.tbFaktura.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbFaktura.FocusedForeColor = System.Drawing.Color.Black;
			this.tbFaktura.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbFaktura.Location = new System.Drawing.Point(223, 56);
			this.tbFaktura.Name = "tbFaktura";
			this.tbFaktura.Size = new System.Drawing.Size(300, 26);
			this.tbFaktura.TabIndex = 3;
			this.tbFaktura.Validating += new System.ComponentModel.CancelEventHandler(this.tbFaktura_Validating);
			this.tbFaktura.Validated += new System.EventHandler(this.tbFaktura_Validated);
			// 
			// tbAktualizacja
			// 
			this.tbAktualizacja.AutoSelectText = false;
			this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
			this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
			this.tbAktualizacja.Location = new System.Drawing.Point(413, 215);
			this.tbAktualizacja.Name = "tbAktualizacja";
			this.tbAktualizacja.ReadOnly = true;
			this.tbAktualizacja.Size = new System.Drawing.Size(200, 21);
			this.tbAktualizacja.TabIndex = 11;
			this.tbAktualizacja.TabStop = false;
			// 
			// tbUzytkownik
			// 
			this.tbUzytkownik.AutoSelectText = false;
			this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
			this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
			this.tbUzytkownik.Location = new System.Drawing.Point(119, 215);
			this.tbUzytkownik.Name = "tbUzytkownik";
			this.tbUzytkownik.ReadOnly = true;
			this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
			this.tbUzytkownik.TabIndex = 9;
			this.tbUzytkownik.TabStop = false;
			// 
			// tbTresc
			// 
			this.tbTresc.AllowNegativeSign = false;
			this.tbTresc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.tbTresc.AutoSelectText = false;
			this.tbTresc.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbTresc.FocusedForeColor = System.Drawing.Color.Black;
			this.tbTresc.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbTresc.Location = new System.Drawing.Point(39, 148);
			this.tbTresc.Name = "tbTresc";
			this.tbTresc.Size = new System.Drawing.Size(707, 26);
			this.tbTresc.TabIndex = 7;
			this.tbTresc.Validating += new System.ComponentModel.CancelEventHandler(this.tbTresc_Validating);
			this.tbTresc.Validated += new System.EventHandler(this.tbTresc_Validated);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label1.Location = new System.Drawing.Point(36, 128);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(96, 17);
			this.label1.TabIndex = 6;
			this.label1.Text = "Treśc dekretu";
			// 
			// F_PoprDanych
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.CancelButton = this.btnExit;
			this.ClientSize = new System.Drawing.Size(773, 264);
			this.Controls.Add(this.tbTresc);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.lblTyPrzenJPK);
			this.Controls.Add(this.dtpTerminZaplaty);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.LDok);
			this.Controls.Add(this.tbFaktura);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.tbAktualizacja);
			this.Controls.Add(lblDataWprowadzenia);
			this.Controls.Add(this.tbUzytkownik);
			this.Controls.Add(lblWprowadzil);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "F_PoprDanych";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Poprawa danych";
			this.Load += new System.EventHandler(this.F_PoprDanych_Load);
			this.Shown += new System.EventHandler(this.F_PoprDanych_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_PoprDanych_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpTerminZaplaty)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#endregion
	}
}
