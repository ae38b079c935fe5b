/*
 * Shows a dialog for choosing a warehouse and then a document code that belongs to it, and returns
 * the choice through read-only properties. On Load, OpenMagazyny fills the warehouse list,
 * limiting it to the user's access rights when needed, and OpenKodyDok then loads the codes for
 * the selected warehouse. Later warehouse changes made by the user reload the codes. The last
 * choices made in each list are stored in FormSettingStore under the form's Name. These stored
 * values are used as the defaults the next time the dialog opens.
 */
using System;
using System.Data;
using System.Windows.Forms;
using lanroVio;
using gnCommonControls;

namespace TorsaTec
{
	public class F_DokMag_WybierzKod : Form
	{
		private readonly string _rodzaje = string.Empty;
		private string _frmName = string.Empty;
		private readonly FormSettingStore frmSettings;
		/// <summary>
		/// Warehouse number fixed by the caller; -1 means none is fixed. When set, it filters the
		/// warehouse query, becomes the default selection and locks the warehouse combo once the
		/// form is shown.
		/// </summary>
		private readonly short _nrMag = -1;
		private DataTable tslMagazyn = new DataTable();
		private DataTable tslKodyDok;
		private System.ComponentModel.IContainer components;
		private gnComboBoxCtrlEx cbMagazyn;
		private gnComboBoxCtrlEx cbKodDok;
		private Button btnExit;
		private Button btnSave;
		private ErrorProvider errorProv;

		public F_DokMag_WybierzKod(string Rodzaje, string frmName)
		{
			InitializeComponent();
			frmSettings = new(frmName);
			_rodzaje = Rodzaje;
			_frmName = frmName;
		}

		public F_DokMag_WybierzKod(string Rodzaje, string frmName, short nrMag)
		{
			InitializeComponent();
			frmSettings = new(frmName);
			_rodzaje = Rodzaje;
			_frmName = frmName;
			_nrMag = nrMag;
		}

		/// <summary>
		/// With no selection, each accessor returns a fallback: -1, an empty string, 1 or false.
		/// The column names must match those selected in OpenMagazyny and OpenKodyDok.
		/// </summary>
		public short CurrNrMag => (cbMagazyn.SelectedItem == null) ? (short)-1 : Convert.ToInt16(cbMagazyn.SelectedValue);
		public string CurrMaskDokMag => (cbMagazyn.SelectedItem == null) ? string.Empty : (((DataRowView)cbMagazyn.SelectedItem)["MaskaDokMag"] as string ?? string.Empty);
		public string CurrMaskDokSprz => (cbMagazyn.SelectedItem == null) ? string.Empty : (((DataRowView)cbMagazyn.SelectedItem)["MaskaFaktury"] as string ?? string.Empty);
		public string CurrMaskPartia => (cbMagazyn.SelectedItem == null) ? string.Empty : (((DataRowView)cbMagazyn.SelectedItem)["MaskaPartii"] as string ?? string.Empty);
		public int CurrMR => (cbMagazyn.SelectedItem == null) ? 1 : Convert.ToInt32(((DataRowView)cbMagazyn.SelectedItem)["MetodaRozchodu"]);
		public bool WypelnijCenaDostawy => cbKodDok.SelectedItem != null && Convert.ToBoolean(((DataRowView)cbKodDok.SelectedItem)["WypelnicCenaZak"]);

		public short CurrKodDok => (cbKodDok.SelectedItem == null) ? (short)-1 : Convert.ToInt16(cbKodDok.SelectedValue);
		public string CurrSymbDok => (cbKodDok.SelectedItem == null) ? string.Empty : (string)((DataRowView)cbKodDok.SelectedItem)["Symbol"];

		private void OpenMagazyny()
		{
			string cQry = "select Nr_Mag, Nazwa, MetodaRozchodu, MaskaDokMag, MaskaFaktury, MaskaPartii from tslMagazyn";
			string whereCondition = String.Empty;

			if (CommonInfo.LoginType == TypesOfLogin.User)
			{
				// The trailing AND joins this filter to the access subquery appended below.
				if (_nrMag != -1)
					whereCondition = $"Nr_Mag={_nrMag} AND";

				// Single quotes are doubled so that the names can sit inside the quoted SQL
				// literals.
				string loginName = CommonInfo.LoginName?.Replace("'", "''");
				string moduleName = CommonInfo.ModuleName?.Replace("'", "''");

				cQry += $" WHERE {whereCondition}" +
					$@" Nr_Mag IN (select SubModID from toolSysAppsAccess SAA
                                                        INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                                                        INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                                                        WHERE UZ.Login='{loginName}' AND NazwaMod = '{moduleName}' AND Dostep=1) ORDER BY Nazwa";
			}
			else
			{
				if (_nrMag != -1)
					whereCondition = $" WHERE Nr_Mag={_nrMag}";

				cQry += $"{whereCondition} ORDER BY Nazwa";
			}

			short defaultValueMag = _nrMag;

			// With no fixed warehouse, the last saved one is used. If nothing is saved, the
			// current context id is used, and the result is parsed to short with 0 as the default.
			if (_nrMag == -1)
				defaultValueMag = frmSettings.GetSettingValue($"{Name}_NrMag", ((short)CommonInfo.CurrentIDContext).ToString()).ParseOrDefault((short)0);

			if (CommonInfo.OpenSQLDataTable(cQry, out tslMagazyn))
			{
				cbMagazyn.DataSource = tslMagazyn;
				cbMagazyn.DisplayMember = "Nazwa";
				cbMagazyn.ValueMember = "Nr_Mag";
				cbMagazyn.SelectedValue = defaultValueMag;
			}
		}

		private void OpenKodyDok()
		{
			string cQry = "select KodDok, Nazwa, Symbol, WypelnicCenaZak FROM tslKodyDok WHERE Nr_Mag={0} AND Wycofany=0 AND Rodzaj IN ({1}) ORDER BY Nazwa";
			// With no warehouse selected, -1 is put into the query in place of a warehouse number.
			int magValue = cbMagazyn.SelectedItem == null
				? -1
				: Convert.ToInt16(cbMagazyn.SelectedValue);
			// _rodzaje is inserted verbatim into IN (...), so the caller must pass a list that is
			// already valid SQL, for example 1,2.
			cQry = String.Format(cQry, magValue, _rodzaje);
			short defaultValue = frmSettings.GetSettingValue(Name + "_KodDok", "-1").ParseOrDefault((short)0);

			if (CommonInfo.OpenSQLDataTable(cQry, out tslKodyDok))
			{
				cbKodDok.DataSource = tslKodyDok;
				cbKodDok.DisplayMember = "Nazwa";
				cbKodDok.ValueMember = "KodDok";
				cbKodDok.SelectedValue = defaultValue;
			}
		}

		private void SaveData()
		{
			// Both lists need a selection; otherwise the dialog stays open and DialogResult is
			// left unchanged.
			if (cbKodDok.SelectedItem != null && cbMagazyn.SelectedItem != null)
			{
				DialogResult = System.Windows.Forms.DialogResult.OK;
				Close();
			}
		}

		private void cbMagazyn_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The Focused check skips selection changes made in code, such as binding during Load.
			// As a result, only a user's own choice is saved and reloads the codes.
			if (!cbMagazyn.Focused || cbMagazyn.SelectedItem == null)
				return;

			frmSettings.SetSettingValue(Name + "_NrMag", Convert.ToInt16(cbMagazyn.SelectedValue).ToString());
			OpenKodyDok();
		}

		private void cbKodDok_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!cbKodDok.Focused || cbKodDok.SelectedItem == null)
				return;

			frmSettings.SetSettingValue(Name + "_KodDok", Convert.ToInt16(cbKodDok.SelectedValue).ToString());
		}

		private void F_DokMag_WybierzKod_Load(object sender, EventArgs e)
		{
			// The order matters here: the code query reads the warehouse selected by OpenMagazyny.
			OpenMagazyny();
			OpenKodyDok();
		}

		private void F_DokMag_WybierzKod_Shown(object sender, EventArgs e)
		{
			if (_nrMag != -1)
				cbMagazyn.Enabled = false;
		}

		private void F_DokMag_WybierzKod_KeyDown(object sender, KeyEventArgs e)
		{
			e.Handled = false;
			var ak = new AcceleratorKey(e.KeyData);
			if (Parametry.accelHash.ContainsKey(ak))
			{
				switch ((Accelerators)Parametry.accelHash[e.KeyData])
				{
					case Accelerators.Exit:
						Close();
						break;
					case Accelerators.Save:
						SaveData();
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
			Close();
		}

		private void cbMagazyn_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Because of AutoValidate.EnableAllowFocusChange, focus can still move away while the
			// error icon shows. btnExit has CausesValidation off, so closing is not blocked.
			e.Cancel = cbMagazyn.SelectedItem == null;

			if (e.Cancel)
				errorProv.SetError(cbMagazyn, "Nie wybrano prawidłowo magazynu");
		}

		private void cbMagazyn_Validated(object sender, EventArgs e)
		{
			errorProv.SetError(cbMagazyn, String.Empty);
		}

		private void cbKodDok_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			e.Cancel = cbKodDok.SelectedItem == null;

			if (e.Cancel)
				errorProv.SetError(cbKodDok, "Nie wybrano prawidłowo kodu dokumentu");
		}

		private void cbKodDok_Validated(object sender, EventArgs e)
		{
			errorProv.SetError(cbKodDok, String.Empty);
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
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.Label lblNrMag;
			System.Windows.Forms.Label lblKodDok;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_DokMag_WybierzKod));
			this.cbMagazyn = new gnCommonControls.gnComboBoxCtrlEx();
			this.cbKodDok = new gnCommonControls.gnComboBoxCtrlEx();
			this.btnExit = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
			lblNrMag = new System.Windows.Forms.Label();
			lblKodDok = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
			this.SuspendLayout();
			// 
			// lblNrMag
			// 
			lblNrMag.AutoSize = true;
			lblNrMag.Location = new System.Drawing.Point(12, 28);
			lblNrMag.Name = "lblNrMag";
			lblNrMag.Size = new System.Drawing.Size(60, 15);
			lblNrMag.TabIndex = 6;
			lblNrMag.Text = "Magazyn:";
			// 
			// lblKodDok
			// 
			lblKodDok.AutoSize = true;
			lblKodDok.Location = new System.Drawing.Point(12, 56);
			lblKodDok.Name = "lblKodDok";
			lblKodDok.Size = new System.Drawing.Size(97, 15);
			lblKodDok.TabIndex = 8;
			lblKodDok.Text = "Kod dokumentu:";
			// 
			// cbMagazyn
			// 
			this.cbMagazyn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbMagazyn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbMagazyn.DisplayMemberColList = new string[] {
        "Nazwa",
        "Nr_Mag"};
			this.cbMagazyn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.cbMagazyn.FocusedForeColor = System.Drawing.Color.Black;
			this.cbMagazyn.FormattingEnabled = true;
			this.cbMagazyn.Location = new System.Drawing.Point(115, 25);
			this.cbMagazyn.Name = "cbMagazyn";
			this.cbMagazyn.Size = new System.Drawing.Size(343, 22);
			this.cbMagazyn.TabIndex = 7;
			this.cbMagazyn.SelectedIndexChanged += new System.EventHandler(this.cbMagazyn_SelectedIndexChanged);
			this.cbMagazyn.Validating += new System.ComponentModel.CancelEventHandler(this.cbMagazyn_Validating);
			this.cbMagazyn.Validated += new System.EventHandler(this.cbMagazyn_Validated);
			// 
			// cbKodDok
			// 
			this.cbKodDok.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbKodDok.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbKodDok.DisplayMemberColList = new string[] {
        "Nazwa",
        "KodDok"};
			this.cbKodDok.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.cbKodDok.FocusedForeColor = System.Drawing.Color.Black;
			this.cbKodDok.FormattingEnabled = true;
			this.cbKodDok.Location = new System.Drawing.Point(115, 53);
			this.cbKodDok.Name = "cbKodDok";
			this.cbKodDok.Size = new System.Drawing.Size(343, 22);
			this.cbKodDok.TabIndex = 9;
			this.cbKodDok.SelectedIndexChanged += new System.EventHandler(this.cbKodDok_SelectedIndexChanged);
			this.cbKodDok.Validating += new System.ComponentModel.CancelEventHandler(this.cbKodDok_Validating);
			this.cbKodDok.Validated += new System.EventHandler(this.cbKodDok_Validated);
			// 
			// btnExit
			// 
			this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnExit.CausesValidation = false;
			this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
			this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnExit.Location = new System.Drawing.Point(493, 54);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(94, 25);
			this.btnExit.TabIndex = 25;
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
			this.btnSave.Location = new System.Drawing.Point(493, 23);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(94, 25);
			this.btnSave.TabIndex = 24;
			this.btnSave.Text = "Zapisz";
			this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// errorProv
			// 
			this.errorProv.ContainerControl = this;
			// 
			// F_DokMag_WybierzKod
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.CancelButton = this.btnExit;
			this.ClientSize = new System.Drawing.Size(599, 103);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.cbKodDok);
			this.Controls.Add(lblKodDok);
			this.Controls.Add(this.cbMagazyn);
			this.Controls.Add(lblNrMag);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "F_DokMag_WybierzKod";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Wybierz magazyn i kod dokumentu";
			this.Load += new System.EventHandler(this.F_DokMag_WybierzKod_Load);
			this.Shown += new System.EventHandler(this.F_DokMag_WybierzKod_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_DokMag_WybierzKod_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
