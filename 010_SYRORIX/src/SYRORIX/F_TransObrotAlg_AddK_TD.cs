/*
 * Copies one warehouse's rows in fktTransObrot_alg to another warehouse, for the current context
 * and type, through a modal dialog. When shown, it sets the caption from the type and fills the
 * source and target combo boxes from the same warehouse query. If the constructor was given a
 * warehouse, both boxes start on it. Saving works out both warehouse numbers from the selection or
 * the typed text, and rejects a missing or identical pair. It then runs one INSERT…SELECT copy,
 * reads back an ID for CurrID and closes with OK. Keyboard accelerators lead to the same save and
 * close paths.
 */
using Microsoft.Data.SqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using gnCommonControls;
using System.Linq;

using System.Diagnostics.CodeAnalysis;

namespace SYRORIX
{
	public class F_TransObrotAlg_AddK_TD : System.Windows.Forms.Form
	{
		/// <summary>
		/// The constructor overwrites this initial value with its JK argument.
		/// </summary>
		short _JK = Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);

		int _IDPoz;

		/// <summary>
		/// -1 means no warehouse is preselected. SaveData uses the same value to mean unresolved.
		/// </summary>
		int _NrMag = -1;

		/// <summary>
		/// Nothing in this class changes it. It picks the caption in Shown and filters both the
		/// copied rows and the read-back.
		/// </summary>
		byte _typ = 1;

        System.Data.DataTable dtMag;
        System.Data.DataTable dtMag1;
        private System.ComponentModel.IContainer components;
		private System.Windows.Forms.FlowLayoutPanel flpHeader;
		private System.Windows.Forms.Panel panKeys;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.ErrorProvider errorProv;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.GroupBox groupBox2;
		private gnCommonControls.gnComboBoxCtrlEx cbMagS;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.GroupBox groupBox3;
		private gnCommonControls.gnComboBoxCtrlEx cbMagD;
		private System.Windows.Forms.Label label3;

		public F_TransObrotAlg_AddK_TD(short JK, int NrMag)
		{

			InitializeComponent();
			_JK = JK;
			_NrMag = NrMag;

		}

		/// <summary>
		/// Stays 0, the int default, until a save finds a matching row.
		/// </summary>
		public int CurrID
		{
			get
			{
				return _IDPoz;
			}
		}
		/// <summary>
		/// Each combo binds to its own table, so picking a warehouse in one does not move the
		/// other.
		/// </summary>
		private void Slowniki()
		{

			dtMag = new System.Data.DataTable();
			dtMag = lanroVio.CommonInfo.OpenSQLDataTable(@"SELECT Nr_Mag, Napis=convert(varchar(10),Nr_Mag)+' -' +Nazwa FROM tslMagazyn ORDER BY Nr_Mag", false, null);
			cbMagS.DisplayMember = "Napis";
			cbMagS.ValueMember = "Nr_Mag";
			cbMagS.DataSource = dtMag;
			// Clears the first row that data binding would otherwise select, so the boxes start
			// empty.
			cbMagS.SelectedItem = null;
			
			dtMag1 = new System.Data.DataTable();
			dtMag1 = lanroVio.CommonInfo.OpenSQLDataTable(@"SELECT Nr_Mag, Napis=convert(varchar(10),Nr_Mag)+' -' +Nazwa FROM tslMagazyn ORDER BY Nr_Mag", false, null);
			cbMagD.DisplayMember = "Napis";
			cbMagD.ValueMember = "Nr_Mag";
			cbMagD.DataSource = dtMag1;
			cbMagD.SelectedItem = null;


			// If the given number is not in the list, it is written as plain text. For example, 7
			// becomes "7", which SaveData later parses back to 7.
			if (_NrMag != -1)
			{
				cbMagS.SelectedValue = _NrMag;
				cbMagD.SelectedValue = _NrMag;
				if (cbMagS.SelectedItem == null)
				{
					cbMagS.Text = _NrMag.ToString();
					cbMagD.Text = _NrMag.ToString();
				}
			}
		}

		/// <summary>
		/// Both warehouses resolve the same way: empty text gives -1, a list item gives its Nr_Mag,
		/// and any other text is parsed as a number.
		/// </summary>
		private void SaveData()
		{
			int NrMag_S = -1;
			int NrMag_D = -1;

			if (cbMagS.Text.Length > 0)
			{
				if (cbMagS.SelectedItem != null)
				{
					NrMag_S = Convert.ToInt32(cbMagS.SelectedValue);
				}
				else
				{
					// Text that is not a number, such as "abc", throws here and is treated as
					// unresolved.
					try
					{
						NrMag_S = Convert.ToInt32(cbMagS.Text);
					}
					catch
					{
						NrMag_S = -1;
					}
				}
			}
			// An unresolved source clears the target and leaves NrMag_D at -1, so the check below
			// rejects the save.
			if (NrMag_S == -1)
				cbMagD.Text="";
			else if (cbMagD.Text.Length > 0)
			{
				if (cbMagD.SelectedItem != null)
				{
					NrMag_D = Convert.ToInt32(cbMagD.SelectedValue);
				}
				else
				{
					try
					{
						NrMag_D = Convert.ToInt32(cbMagD.Text);
					}
					catch
					{
						NrMag_D = -1;
					}
				}
			}


			// Copying a warehouse onto itself is refused. For example, source 3 and target 3 show
			// the warning.
			if ((NrMag_S == -1) || (NrMag_D == -1) || (NrMag_S == NrMag_D))
			{
				MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			try
			{
				// Placeholders are {0} JK, {1} source, {2} target and {3} type. Each matching
				// source row is inserted again with NrMag set to the target, the current time and
				// a fixed user value.
				string SQL = @"INSERT INTO fktTransObrot_alg (JK, Typ, NrMag, KodDok, Lp, Lp1, TypDowFK, TypFakt, KodKierRozchodu, SposobZaplaty, OE, WK, Asortyment, Konto, Strona, ROR, NRej, Algorytm, Tresc, NREjP, OEw, AsortymentP, TypOkrSpr, Aktualizacja, Uzytkownik)
				select JK, Typ, {2}, KodDok, Lp, Lp1, TypDowFK, TypFakt, KodKierRozchodu, SposobZaplaty, OE, WK, Asortyment, Konto, Strona, ROR, NRej, Algorytm, Tresc, NREjP, OEw, AsortymentP, TypOkrSpr, GETDATE(), 'JA' from fktTransObrot_alg 
				WHERE Typ={3} AND NrMag={1} AND JK={0}";
				lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format(SQL, _JK, NrMag_S, NrMag_D, _typ));

				// Reads back the highest ID for this context and type, taken as the last row
				// copied. It is filtered by the target warehouse, and if the source had no rules,
				// nothing is returned and CurrID keeps its old value.
				DataTable dt = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT Top 1 ID FROM fktTransObrot_alg WHERE (JK={0}) AND (Typ={1}) AND (NrMag={2}) AND EXISTS (SELECT 1 FROM fktTransObrot_alg WHERE (JK={0}) AND (Typ={1}) AND (NrMag={3})) ORDER BY ID Desc", _JK, _typ, NrMag_D, NrMag_S), false, null);
				if (dt.Rows.Count > 0)
					_IDPoz = Convert.ToInt32(dt.Rows[0]["ID"]);
				
				// Reached only when both statements succeed. On SqlException the handler reports
				// it and the dialog stays open.
				DialogResult = System.Windows.Forms.DialogResult.OK;
				Close();
			}
			catch (Microsoft.Data.SqlClient.SqlException sqle)
			{
				lanroVio.CommonInfo.SQLErrorHandlerMsg(sqle);
			}
		}
		private void btnSave_Click(object sender, EventArgs e)
		{
			SaveData();
		}

        private void btnExit_Click(object sender, EventArgs e)
		{
			Close();
		}


		private void F_TransObrotAlg_AddK_TD_Load(object sender, System.EventArgs e)
		{
			Slowniki();
		}

		/// <summary>
		/// KeyPreview is on, so the form sees keys before its controls. Any mapped accelerator is
		/// marked handled, including Search, which does nothing.
		/// </summary>
		private void F_TransObrotAlg_AddK_TD_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			e.Handled = false;
			lanroVio.AcceleratorKey k = new lanroVio.AcceleratorKey(e.KeyData);
			if(lanroVio.Parametry.accelHash.ContainsKey(k))
			{
				switch((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData])
				{
					case lanroVio.Accelerators.Exit:
						this.Close();
						break;
					case lanroVio.Accelerators.Save:
						this.SaveData();
						break;
					case lanroVio.Accelerators.Search:
						break;
				}
				e.Handled = true;
			}
		}

		/// <summary>
		/// Reloads both lists on every show. Any exception from setting focus is ignored.
		/// </summary>
		private void F_TransObrotAlg_AddK_TD_Shown(object sender, System.EventArgs e)
		{
			if (_typ == 1)
				this.Text = "Algorytmy transmisji - Faktury -  kopiowanie";
			else
				this.Text = "Algorytmy transmisji - Dokumenty magazynowe -  kopiowanie";

			Slowniki();
			try
			{
				cbMagS.Focus();
			}
			catch
			{ }
		}

		private void cbMag_Validated(object sender, System.EventArgs e)
		{
			errorProv.SetError(cbMagS, string.Empty);
		}

		/// <summary>
		/// Cancels and shows an error when no list item is selected, so a typed number that is not
		/// in the list counts as invalid here.
		/// </summary>
		private void cbMag_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			e.Cancel = (cbMagS.SelectedItem == null);
			if (e.Cancel) errorProv.SetError(cbMagS, "Wybierz prawidłowy magazyn");
		}

		private void cbMagD_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			e.Cancel = (cbMagD.SelectedItem == null);
			if (e.Cancel) errorProv.SetError(cbMagD, "Wybierz prawidłowy magazyn");
		}

		private void cbMagD_Validated(object sender, System.EventArgs e)
		{
			errorProv.SetError(cbMagD, string.Empty);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components owns the error provider and the tooltip, so disposing it releases them.
			if( disposing )
			{
				if (components != null) 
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_TransObrotAlg_AddK_TD));
			this.flpHeader = new System.Windows.Forms.FlowLayoutPanel();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.cbMagS = new gnCommonControls.gnComboBoxCtrlEx();
			this.label10 = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.cbMagD = new gnCommonControls.gnComboBoxCtrlEx();
			this.label3 = new System.Windows.Forms.Label();
			this.panKeys = new System.Windows.Forms.Panel();
			this.btnExit = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.flpHeader.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.panKeys.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
			this.SuspendLayout();
			// 
			// flpHeader
			// 
			this.flpHeader.AutoScroll = true;
			this.flpHeader.Controls.Add(this.groupBox2);
			this.flpHeader.Controls.Add(this.groupBox3);
			this.flpHeader.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flpHeader.Location = new System.Drawing.Point(0, 0);
			this.flpHeader.Margin = new System.Windows.Forms.Padding(0);
			this.flpHeader.Name = "flpHeader";
			this.flpHeader.Size = new System.Drawing.Size(795, 179);
			this.flpHeader.TabIndex = 1;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.cbMagS);
			this.groupBox2.Controls.Add(this.label10);
			this.groupBox2.Location = new System.Drawing.Point(1, 0);
			this.groupBox2.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(764, 89);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "  Skąd ";
			// 
			// cbMagS
			// 
			this.cbMagS.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbMagS.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbMagS.DisplayMemberColList = new string[0];
			this.cbMagS.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.cbMagS.FocusedForeColor = System.Drawing.Color.Black;
			this.cbMagS.FormattingEnabled = true;
			this.cbMagS.Location = new System.Drawing.Point(177, 22);
			this.cbMagS.Name = "cbMagS";
			this.cbMagS.Size = new System.Drawing.Size(545, 24);
			this.cbMagS.TabIndex = 1;
			this.cbMagS.Validating += new System.ComponentModel.CancelEventHandler(this.cbMag_Validating);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(60, 25);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(65, 17);
			this.label10.TabIndex = 0;
			this.label10.Text = "Magazyn";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.cbMagD);
			this.groupBox3.Controls.Add(this.label3);
			this.groupBox3.Location = new System.Drawing.Point(1, 89);
			this.groupBox3.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(764, 89);
			this.groupBox3.TabIndex = 3;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "  Dokąd ";
			// 
			// cbMagD
			// 
			this.cbMagD.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbMagD.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbMagD.DisplayMemberColList = new string[0];
			this.cbMagD.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.cbMagD.FocusedForeColor = System.Drawing.Color.Black;
			this.cbMagD.FormattingEnabled = true;
			this.cbMagD.Location = new System.Drawing.Point(177, 22);
			this.cbMagD.Name = "cbMagD";
			this.cbMagD.Size = new System.Drawing.Size(545, 24);
			this.cbMagD.TabIndex = 1;
			this.cbMagD.Validating += new System.ComponentModel.CancelEventHandler(this.cbMagD_Validating);
			this.cbMagD.Validated += new System.EventHandler(this.cbMagD_Validated);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(60, 25);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(65, 17);
			this.label3.TabIndex = 0;
			this.label3.Text = "Magazyn";
			// 
			// panKeys
			// 
			this.panKeys.Controls.Add(this.btnExit);
			this.panKeys.Controls.Add(this.btnSave);
			this.panKeys.Dock = System.Windows.Forms.DockStyle.Right;
			this.panKeys.Location = new System.Drawing.Point(795, 0);
			this.panKeys.Name = "panKeys";
			this.panKeys.Size = new System.Drawing.Size(115, 179);
			this.panKeys.TabIndex = 0;
			// 
			// btnExit
			// 
			this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom)));
			this.btnExit.CausesValidation = false;
			this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
			this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnExit.Location = new System.Drawing.Point(10, 39);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(91, 27);
			this.btnExit.TabIndex = 1;
			this.btnExit.Text = "Zakończ";
			this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// btnSave
			// 
			this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom)));
			this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
			this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSave.Location = new System.Drawing.Point(10, 6);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(91, 27);
			this.btnSave.TabIndex = 0;
			this.btnSave.Text = "Zapisz";
			this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// errorProv
			// 
			this.errorProv.ContainerControl = this;
			// 
			// F_TransObrotAlg_AddK_TD
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.CancelButton = this.btnExit;
			this.ClientSize = new System.Drawing.Size(910, 179);
			this.Controls.Add(this.flpHeader);
			this.Controls.Add(this.panKeys);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "F_TransObrotAlg_AddK_TD";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Algorytmy transmisji -  kopiowanie";
			this.Shown += new System.EventHandler(this.F_TransObrotAlg_AddK_TD_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_TransObrotAlg_AddK_TD_KeyDown);
			this.flpHeader.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.panKeys.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
			this.ResumeLayout(false);

        }
		#endregion

	
	}
}
