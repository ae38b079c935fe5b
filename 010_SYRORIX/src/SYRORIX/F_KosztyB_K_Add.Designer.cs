using System;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Microsoft.Data.SqlClient;
using gnCommonControls;
using lanroVio;

namespace SYRORIX
{
	public class F_KosztyB_K_Add : System.Windows.Forms.Form
	{
		private DataRowView drv;
		private SqlDataAdapter da;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.Button btnSave;
		private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
		private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private gnTextBoxCtrl tbKoszt;
        private Label lblIDKraju;
		private gnCommonControls.gnTextBoxCtrl tbNazwa;
		private System.Windows.Forms.Label lblNazwa;
		private ErrorProvider errorProv;
		private gnTextBoxCtrl tbVat;
		private Label label1;
		private gnComboBoxCtrlEx cbTyp1;
		private Label label7;
        private gnComboBoxCtrlEx cbTyp;
		private Label label2;
		private CheckBox chbAktualny;
        private readonly string _Koszt = string.Empty;
		private readonly DataTable dt = new DataTable();
		private readonly BindingSource bs = new BindingSource();

        public F_KosztyB_K_Add(string Koszt)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			_Koszt = Koszt;
		}

        public string CurrKoszt
        {
            get { return Convert.ToString(drv["KosztB"]); }
        }

        void SaveData()
		{
			if (this.ValidateChildren(System.Windows.Forms.ValidationConstraints.Enabled))
			{
				if (this.Validate())
				{
					try
					{
						// ustawienie typu1
						if (cbTyp.Text.Length == 0)
						{
							cbTyp.SelectedIndex = 0;
							cbTyp1.SelectedItem = null;
							drv["Typ"] = 0;
							drv["Typ1"] = DBNull.Value;
						} else 
							if (cbTyp.SelectedIndex == 0)
						{
							cbTyp1.SelectedItem = null;
							drv["Typ"] = 0;
							drv["Typ1"] = DBNull.Value;
						} else
						{
							drv["Typ"] = cbTyp.SelectedIndex;
							if (cbTyp1.Text.Length == 0)
								drv["Typ1"] = DBNull.Value;
							else
								drv["Typ1"] = cbTyp1.SelectedIndex;
						
						}

						drv["Uzytkownik"] = CommonInfo.LoginName;
						drv["Aktualizacja"] = DateTime.Now;

						bs.ResetCurrentItem();
						bs.EndEdit();
						da.Update(dt);
						this.DialogResult = DialogResult.OK;
						this.Close();
					}
					catch (SqlException SQLExc)
					{
						CommonInfo.SQLErrorHandlerMsg(SQLExc);
					}
				}
			}
			else
			{
				MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga",
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}

		}

		void OpenData()
		{
			bool bStatus = false;
			try
			{
                SqlCommand comm = new SqlCommand("SELECT KosztB,Nazwa,Typ,Typ1,Vat,Aktualny,Aktualizacja,Uzytkownik FROM fksRozksiegowanieB" +
                    " WHERE KosztB=@Koszt", CommonInfo.Conn);
                comm.Parameters.Add("@Koszt", System.Data.SqlDbType.VarChar).Value = _Koszt ?? string.Empty;
				da = new SqlDataAdapter(comm);
				da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                SqlCommand cInsert = new SqlCommand(@"If (SELECT count(*) FROM  fksRozksiegowanieB " +
                " WHERE KosztB = Rtrim(@KosztB)) > 0" +
				" Begin" +
				" UPDATE  fksRozksiegowanieB " +
                " SET Nazwa=Rtrim(@Nazwa), Aktualny=@Aktualny, Typ=@Typ, Typ1=@Typ1, Vat=@Vat, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik" +
				" WHERE  (KosztB = Rtrim(@KosztB))" +
				" End" +
				" Else" +
				" Begin" +
				" INSERT INTO  fksRozksiegowanieB " +
                " (KosztB,  Nazwa, Typ, Typ1, Vat, Aktualny, Aktualizacja, Uzytkownik)" +
				" Values( Rtrim(@KosztB),  Rtrim(@Nazwa), @Typ, @Typ1, @Vat, @Aktualny, @Aktualizacja, @Uzytkownik)" +
				" End", da.SelectCommand.Connection);

				SqlCommand cUpdate = new SqlCommand(@"if @KosztB = @OrgKosztB	" +
				@"begin" +
				@" UPDATE fksRozksiegowanieB SET  Nazwa=@Nazwa, Typ=@Typ,Typ1=@Typ1,Vat=@Vat, " +
				@" Aktualny=@Aktualny, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik " +
				@" WHERE KosztB=Rtrim(@KosztB)" +
				@" end" +
				@" else" +
				@" begin" +
				@"	If (SELECT count(*) FROM  fksRozksiegowanieB  WHERE KosztB = Rtrim(@KosztB)) > 0 " +
				@"	begin" +
				@"		if (SELECT count(*) FROM fktRozksiegowanieB WHERE KosztB=@OrgKosztB)>0" +
				@"		begin" +
				@"		    UPDATE fksRozksiegowanieB SET Aktualny=0, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE KosztB = Rtrim(@OrgKosztB)" +
				@"		end" +
				@"		else" +
				@"		begin" +
				@"		    DELETE FROM fksRozksiegowanieB WHERE KosztB = Rtrim(@OrgKosztB)" +
				@"		end" +
				@"		UPDATE  fksRozksiegowanieB " +
				@" SET  Nazwa=Rtrim(@Nazwa), Aktualny=@Aktualny , Typ=@Typ, Typ1=@Typ1, Vat=@Vat, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik" +
				@" WHERE  (KosztB = Rtrim(@KosztB))" +
				@"	end" +
				@"	else" +
				@"   begin" +
				@"      if (SELECT count(*) FROM fktRozksiegowanieB WHERE KosztB=@OrgKosztB)>0" +
				@"      begin" +
				@"          UPDATE fksRozksiegowanieB SET Aktualny=0, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE KosztB = Rtrim(@OrgKosztB)" +
				@"          "+
				@"          INSERT INTO  fksRozksiegowanieB " +
				@"          (KosztB,  Nazwa, Typ, Typ1, Vat, Aktualny,Aktualizacja, Uzytkownik)" +
				@"	        Values( Rtrim(@KosztB),  Rtrim(@Nazwa), @Typ, @Typ1, @Vat,@aktualny, @Aktualizacja, @Uzytkownik)" +
				@"      end" +
				@"      else" +
				@"      begin" +
				@"		    UPDATE  fksRozksiegowanieB " +
				@" SET KosztB=Rtrim(@KosztB), Nazwa = Rtrim(@Nazwa), Aktualny =@Aktualny, Typ=@Typ, Typ1=@Typ1, Vat=@Vat, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik " +
				@"		    WHERE  (KosztB = Rtrim(@OrgKosztB))" +
				@"      end" +

				@"   end" +
				@"end", da.SelectCommand.Connection);

				// ustawiamy parametry dla polecenia insert
				string param = "KosztB"; 
				cInsert.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.VarChar));
				cInsert.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
				cInsert.Parameters["@" + param].SourceColumn = param;

				param = "Nazwa"; 
				cInsert.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.VarChar));
				cInsert.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
				cInsert.Parameters["@" + param].SourceColumn = param;

				param = "Typ"; 
				cInsert.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.TinyInt));
				cInsert.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
				cInsert.Parameters["@" + param].SourceColumn = param;

				param = "Typ1"; 
				cInsert.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.TinyInt));
				cInsert.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
				cInsert.Parameters["@" + param].SourceColumn = param;

				param = "Vat"; 
				cInsert.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.VarChar));
				cInsert.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
				cInsert.Parameters["@" + param].SourceColumn = param;

				param = "Aktualny"; 
				cInsert.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.Bit));
				cInsert.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
				cInsert.Parameters["@" + param].SourceColumn = param;

				param = "Aktualizacja"; 
				cInsert.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.DateTime));
				cInsert.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
				cInsert.Parameters["@" + param].SourceColumn = param;

				param = "Uzytkownik"; 
				cInsert.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.NVarChar));
				cInsert.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
				cInsert.Parameters["@" + param].SourceColumn = param;

				// ustawiamy parametry dla polecenia update
				param = "KosztB"; 
				cUpdate.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.VarChar));
				cUpdate.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
				cUpdate.Parameters["@" + param].SourceColumn = param;

				param = "Nazwa"; 
				cUpdate.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.VarChar));
				cUpdate.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
				cUpdate.Parameters["@" + param].SourceColumn = param;

				param = "Typ"; 
				cUpdate.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.TinyInt));
				cUpdate.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
				cUpdate.Parameters["@" + param].SourceColumn = param;

				param = "Typ1"; 
				cUpdate.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.TinyInt));
				cUpdate.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
				cUpdate.Parameters["@" + param].SourceColumn = param;

				param = "Vat"; 
				cUpdate.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.VarChar));
				cUpdate.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
				cUpdate.Parameters["@" + param].SourceColumn = param;

				param = "Aktualny"; 
				cUpdate.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.Bit));
				cUpdate.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
				cUpdate.Parameters["@" + param].SourceColumn = param;

				param = "Aktualizacja"; 
				cUpdate.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.DateTime));
				cUpdate.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
				cUpdate.Parameters["@" + param].SourceColumn = param;

				param = "Uzytkownik"; 
				cUpdate.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.NVarChar));
				cUpdate.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
				cUpdate.Parameters["@" + param].SourceColumn = param;

				cUpdate.Parameters.Add(new SqlParameter("@OrgKosztB", System.Data.SqlDbType.VarChar));
				cUpdate.Parameters["@OrgKosztB"].Value = _Koszt ?? string.Empty;
				
				da.InsertCommand = cInsert;
				da.UpdateCommand = cUpdate;
				
				da.Fill(dt);

				bStatus = true;
			}

			catch (System.Exception err)
			{
				MessageBox.Show(err.Message);
				this.DialogResult = DialogResult.Cancel;
				this.Close();
			}

			if (bStatus)
			{
				bs.DataSource = dt;
				tbKoszt.DataBindings.Add("Text", bs, "KosztB", true, DataSourceUpdateMode.OnPropertyChanged);
				tbKoszt.MaxLength = dt.Columns["KosztB"].MaxLength;

				tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
				tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;

				tbVat.DataBindings.Add("Text", bs, "Vat", true, DataSourceUpdateMode.OnPropertyChanged);
				tbVat.MaxLength = dt.Columns["Vat"].MaxLength;

                chbAktualny.DataBindings.Add("Checked", bs, "Aktualny", true, DataSourceUpdateMode.OnPropertyChanged);

                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
				tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

				if (_Koszt.Length == 0)
				{
					bs.AddNew();

					drv = bs.Current as DataRowView;
					drv["Uzytkownik"] = CommonInfo.LoginName;
					drv["Aktualizacja"] = DateTime.Now;
					drv["Typ"] = 0;
					drv["Aktualny"] = false; // Mono: EndEdit pulls no value from an untouched check box into the NOT NULL column
					bs.ResetCurrentItem();

					cbTyp.SelectedIndex = 0;
				} else
				{
					drv = bs.Current as DataRowView;
					drv.BeginEdit();
					
					if (drv["Typ"] != DBNull.Value)
					{
						try
						{
							cbTyp.SelectedIndex = Convert.ToInt16(drv["Typ"]);
						}
						catch 
						{
							cbTyp.SelectedItem = null;
						}
					}

					if (drv["Typ1"] != DBNull.Value)
					{
						try
						{
							cbTyp1.SelectedIndex = Convert.ToInt16(drv["Typ1"]);
						}
						catch
						{
							cbTyp1.SelectedItem = null;
						}
					}
				}
			}
		}

		private void F_KosztyB_K_Add_Load(object sender, System.EventArgs e)
		{
			OpenData();
		}


		private void F_KosztyB_K_Add_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			e.Handled = false;
			AcceleratorKey accKey = new AcceleratorKey(e.KeyData);

			if (Parametry.accelHash.ContainsKey(accKey))
			{
				// ustalanie akceleratora
				switch ((Accelerators)Parametry.accelHash[e.KeyData])
				{
					case Accelerators.Exit:
						this.Close();
						break;

					case Accelerators.Save:
						this.SaveData();
						break;
				}
				// zakonczenie obslugi akceleratora
				e.Handled = true;
			}
		}

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			SaveData();
		}

		private void btnExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void tbGrupa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
            e.Cancel = tbKoszt.Text.Length == 0;

			if (e.Cancel)
				errorProv.SetError(tbKoszt, "Symbol jest polem wymaganym");
		}

		private void tbGrupa_Validated(object sender, System.EventArgs e)
		{
            errorProv.SetError(tbKoszt, string.Empty);
		}

		private void tNazwa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
            e.Cancel = tbNazwa.Text.Length == 0;

			if (e.Cancel)
                errorProv.SetError(tbNazwa, "Nazwa jest polem wymaganym");

		}

		private void tbNazwa_Validated(object sender, System.EventArgs e)
		{
            errorProv.SetError(tbNazwa, string.Empty);

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_KosztyB_K_Add));
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            this.tbKoszt = new gnCommonControls.gnTextBoxCtrl();
            this.lblIDKraju = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.tbNazwa = new gnCommonControls.gnTextBoxCtrl();
            this.lblNazwa = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.tbVat = new gnCommonControls.gnTextBoxCtrl();
            this.label1 = new System.Windows.Forms.Label();
            this.cbTyp1 = new gnCommonControls.gnComboBoxCtrlEx();
            this.label7 = new System.Windows.Forms.Label();
            this.cbTyp = new gnCommonControls.gnComboBoxCtrlEx();
            this.label2 = new System.Windows.Forms.Label();
            this.chbAktualny = new System.Windows.Forms.CheckBox();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(399, 327);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(41, 17);
            lblDataWprowadzenia.TabIndex = 12;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(19, 327);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(89, 17);
            lblWprowadzil.TabIndex = 10;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(447, 324);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(228, 23);
            this.tbAktualizacja.TabIndex = 13;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Location = new System.Drawing.Point(111, 324);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(276, 23);
            this.tbUzytkownik.TabIndex = 11;
            this.tbUzytkownik.TabStop = false;
            // 
            // tbKoszt
            // 
            this.tbKoszt.AllowNegativeSign = false;
            this.tbKoszt.AutoSelectText = false;
            this.tbKoszt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbKoszt.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKoszt.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKoszt.Location = new System.Drawing.Point(127, 56);
            this.tbKoszt.Name = "tbKoszt";
            this.tbKoszt.Size = new System.Drawing.Size(132, 23);
            this.tbKoszt.TabIndex = 1;
            this.tbKoszt.Validating += new System.ComponentModel.CancelEventHandler(this.tbGrupa_Validating);
            this.tbKoszt.Validated += new System.EventHandler(this.tbGrupa_Validated);
            // 
            // lblIDKraju
            // 
            this.lblIDKraju.AutoSize = true;
            this.lblIDKraju.Location = new System.Drawing.Point(15, 62);
            this.lblIDKraju.Name = "lblIDKraju";
            this.lblIDKraju.Size = new System.Drawing.Size(99, 17);
            this.lblIDKraju.TabIndex = 0;
            this.lblIDKraju.Text = "Symbol kosztu";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(607, 46);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(107, 27);
            this.btnExit.TabIndex = 15;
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
            this.btnSave.Location = new System.Drawing.Point(607, 13);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(107, 27);
            this.btnSave.TabIndex = 14;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tbNazwa
            // 
            this.tbNazwa.AllowNegativeSign = false;
            this.tbNazwa.AutoSelectText = false;
            this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwa.Location = new System.Drawing.Point(127, 98);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(582, 23);
            this.tbNazwa.TabIndex = 3;
            this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tNazwa_Validating);
            this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Location = new System.Drawing.Point(16, 101);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(50, 17);
            this.lblNazwa.TabIndex = 2;
            this.lblNazwa.Text = "Nazwa";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // tbVat
            // 
            this.tbVat.AllowNegativeSign = false;
            this.tbVat.AutoSelectText = false;
            this.tbVat.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbVat.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbVat.FocusedForeColor = System.Drawing.Color.Black;
            this.tbVat.Location = new System.Drawing.Point(127, 132);
            this.tbVat.Name = "tbVat";
            this.tbVat.Size = new System.Drawing.Size(132, 23);
            this.tbVat.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 138);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 17);
            this.label1.TabIndex = 4;
            this.label1.Text = "Stawka VAT";
            // 
            // cbTyp1
            // 
            this.cbTyp1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbTyp1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTyp1.DisplayMemberColList = new string[0];
            this.cbTyp1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTyp1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTyp1.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTyp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbTyp1.FormattingEnabled = true;
            this.cbTyp1.Items.AddRange(new object[] {
            "0 - ilość osób",
            "1 - pow.użytkowa",
            "2 - pow.mieszkalna",
            "3 - pow.ogrzewcza",
            "4 - pow.użytkowa gminy"});
            this.cbTyp1.Location = new System.Drawing.Point(127, 210);
            this.cbTyp1.Margin = new System.Windows.Forms.Padding(4);
            this.cbTyp1.MaxDropDownItems = 20;
            this.cbTyp1.MaxLength = 3;
            this.cbTyp1.Name = "cbTyp1";
            this.cbTyp1.Size = new System.Drawing.Size(425, 24);
            this.cbTyp1.TabIndex = 9;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new System.Drawing.Point(17, 213);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(103, 17);
            this.label7.TabIndex = 8;
            this.label7.Text = "wg parametrów";
            // 
            // cbTyp
            // 
            this.cbTyp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbTyp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTyp.DisplayMemberColList = new string[0];
            this.cbTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTyp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTyp.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTyp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbTyp.FormattingEnabled = true;
            this.cbTyp.Items.AddRange(new object[] {
            "0 - budynek",
            "1 - rejon",
            "2 - typ własności",
            "3 -grupa budybnków"});
            this.cbTyp.Location = new System.Drawing.Point(126, 176);
            this.cbTyp.Margin = new System.Windows.Forms.Padding(4);
            this.cbTyp.MaxDropDownItems = 20;
            this.cbTyp.MaxLength = 3;
            this.cbTyp.Name = "cbTyp";
            this.cbTyp.Size = new System.Drawing.Size(425, 24);
            this.cbTyp.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(16, 179);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 17);
            this.label2.TabIndex = 6;
            this.label2.Text = "Rozksięguj na";
            // 
            // chbAktualny
            // 
            this.chbAktualny.AutoSize = true;
            this.chbAktualny.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chbAktualny.Location = new System.Drawing.Point(127, 251);
            this.chbAktualny.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chbAktualny.Name = "chbAktualny";
            this.chbAktualny.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chbAktualny.Size = new System.Drawing.Size(89, 24);
            this.chbAktualny.TabIndex = 16;
            this.chbAktualny.Text = "Aktualny";
            this.chbAktualny.UseVisualStyleBackColor = true;
            // 
            // F_KosztyB_K_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(728, 374);
            this.Controls.Add(this.chbAktualny);
            this.Controls.Add(this.cbTyp);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbTyp1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tbVat);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbNazwa);
            this.Controls.Add(this.lblNazwa);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(lblDataWprowadzenia);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblWprowadzil);
            this.Controls.Add(this.tbKoszt);
            this.Controls.Add(this.lblIDKraju);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_KosztyB_K_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wykaz kosztów na budynkach   dodawanie /  edycja ";
            this.Load += new System.EventHandler(this.F_KosztyB_K_Add_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_KosztyB_K_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

	}
}
