/*
 * Lists the OE codes, with names, used in the posting lines of document _UIDd that have no account
 * in fktPlanKont for _JK and _RokObr with Fifo=0, and lets the user choose to go on or to cancel.
 * The query runs in the Shown handler behind a progress form, so the window is on screen before
 * loading starts. FormClosed saves the window size and turns the user's choice into DialogResult
 * OK or No, which the caller reads.
 */
using Microsoft.Data.SqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace SYRORIX
{
	public class F_RozksOE_konta : Form
	{
		private bool _Tak = false;
		private BindingSource bs = new BindingSource();
		private DataTable dt = new();
		private SqlDataAdapter da;
		private Guid _UIDdp = Guid.Empty;
		/// <summary>
		/// Overwritten by the constructor.
		/// </summary>
		private readonly Int16 _JK = Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);
		private readonly String _RokObr = String.Empty;
		private readonly Guid _UIDd = Guid.Empty;
		private System.ComponentModel.IContainer? components;
		private Panel panTopInfo;
		private Label lblKonto;
   private Button btnExit;
   private Button btnSave;
   private DataGridView dgMain;
		private DataGridViewTextBoxColumn dgcOE;
		private DataGridViewTextBoxColumn dgcNazwa;
		// Klasa do obsługi pamiętania rozmiaru okna ostatnio używanego
		private readonly lanroVio.FormSettingStore frmSettings;



		public F_RozksOE_konta(Int16 JK, String RokObr, Guid UIDd)
		{
			InitializeComponent();
			_JK = JK;
			_RokObr = RokObr;
			_UIDd = UIDd;
			//
			dgMain.DataSource = bs;
			dgMain.AutoGenerateColumns = false;
			lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);
			// Pamięć rozmiaru okna
			frmSettings = new lanroVio.FormSettingStore(Name);


		}



		private void btnSave_Click(object sender, EventArgs e)
		{
			// Read in FormClosed; without it the dialog ends with No.
			_Tak = true;
			Close();
		}



		private void btnExit_Click(object sender, EventArgs e)
		{
			Close();
		}



		private void F_RozksOE_konta_Shown(object sender, EventArgs e)
		{
			dgMain.Visible = false;
			lanroVio.F_ProgressForm pf = new lanroVio.F_ProgressForm();
			pf.InfoMsg = "Ładuję dane..";
			pf.HideProgressBar = true;
			pf.Show();
			Application.DoEvents();
			//
			bs = new BindingSource();
			dt = new DataTable();
			try
			{
				// The LEFT JOIN to the plan of accounts combined with k.UID Is Null keeps only OE
				// values without an account. GROUP BY returns each OE/name pair once, and Nazwa is
				// null when the OE has no entry in fksObiektyEwidencyjne.
				SqlCommand cmd = new SqlCommand("SELECT o.OE,oe.Nazwa\r\n\t            FROM fktDowodyKs d\r\n\t            INNER JOIN fktDowodyKsSzcz ds ON d.UID=ds.UID_fktDowodyKs\r\n\t            INNER JOIN fktRozks_JN_OE o ON ds.UID=o.UID_fktDowodyKsSzcz\r\n\t            LEFT OUTER JOIN \r\n\t            (SELECT * FROM fktPlanKont WHERE (JK=@JK) AND (RokObr=@RokObr) AND (Fifo=0)) k ON o.OE=k.Konto\r\n                LEFT OUTER JOIN fksObiektyEwidencyjne oe ON o.OE=oe.OE\r\n\t            WHERE (d.UID =@UIDd) AND (k.UID Is Null)\r\n\t            GROUP BY o.OE,oe.Nazwa\r\n\t            ORDER BY o.OE", lanroVio.CommonInfo.Conn);
				cmd.Parameters.AddWithValue("@JK", _JK);
				// A null year is sent as an empty string, so the parameter always has a value.
				cmd.Parameters.AddWithValue("@RokObr", _RokObr ?? String.Empty);
				cmd.Parameters.AddWithValue("@UIDd", _UIDd);
				da = new SqlDataAdapter(cmd);
				da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
				da.Fill(dt);
				bs.DataSource = dt;
			}
			catch (SqlException ex)
			{
				// After an SQL error the grid still shows, bound to an empty table.
				MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			//
			pf.Close();
			Enabled = true;
			//
			dgMain.DataSource = bs;
			dgMain.Visible = true;
			if (dgMain.Rows.Count > 0)
			{
				dgMain.Focus();
			}
		}



		private void F_RozksOE_konta_FormClosed(object sender, FormClosedEventArgs e)
		{
			frmSettings.SaveSettings(this);
			// Every way of closing, including the window's close box and btnExit's Cancel, ends as
			// No unless btnSave was pressed.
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_RozksOE_konta));
			DataGridViewCellStyle dataGridViewCellStyle1 = new();
			DataGridViewCellStyle dataGridViewCellStyle2 = new();
			panTopInfo = new Panel();
			lblKonto = new Label();
			btnExit = new Button();
			btnSave = new Button();
			dgMain = new DataGridView();
			dgcOE = new DataGridViewTextBoxColumn();
			dgcNazwa = new DataGridViewTextBoxColumn();
			panTopInfo.SuspendLayout();
			((ISupportInitialize)dgMain).BeginInit();
			SuspendLayout();
			// 
			// panTopInfo
			// 
			panTopInfo.BackColor = Color.LemonChiffon;
			panTopInfo.BorderStyle = BorderStyle.Fixed3D;
			panTopInfo.Controls.Add(btnExit);
			panTopInfo.Controls.Add(btnSave);
			panTopInfo.Controls.Add(lblKonto);
			panTopInfo.Dock = DockStyle.Top;
			panTopInfo.Location = new Point(0, 0);
			panTopInfo.Margin = new Padding(4, 4, 4, 4);
			panTopInfo.MinimumSize = new Size(4, 50);
			panTopInfo.Name = "panTopInfo";
			panTopInfo.Size = new Size(665, 73);
			panTopInfo.TabIndex = 1;
			// 
			// lblKonto
			// 
			lblKonto.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, 238);
			lblKonto.ForeColor = Color.Red;
			lblKonto.Location = new Point(10, 21);
			lblKonto.Margin = new Padding(5, 0, 5, 0);
			lblKonto.Name = "lblKonto";
			lblKonto.Size = new Size(421, 18);
			lblKonto.TabIndex = 11;
			lblKonto.Text = "Brak kont dla poniższych obiektów ewidencyjnych";
			lblKonto.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// btnExit
			// 
			btnExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			btnExit.CausesValidation = false;
			btnExit.DialogResult = DialogResult.Cancel;
			btnExit.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
			btnExit.Image = (Image)resources.GetObject("btnExit.Image");
			btnExit.ImageAlign = ContentAlignment.MiddleLeft;
			btnExit.Location = new Point(448, 34);
			btnExit.Name = "btnExit";
			btnExit.Size = new Size(188, 25);
			btnExit.TabIndex = 16;
			btnExit.Text = "Rezygnuje z kopiowania";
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
			btnSave.Location = new Point(448, 3);
			btnSave.Name = "btnSave";
			btnSave.Size = new Size(188, 25);
			btnSave.TabIndex = 15;
			btnSave.Text = "Kopuj pozostałe";
			btnSave.TextAlign = ContentAlignment.MiddleRight;
			btnSave.UseVisualStyleBackColor = true;
			btnSave.Click += btnSave_Click;
			// 
			// dgMain
			// 
			dgMain.AllowUserToAddRows = false;
			dgMain.AllowUserToDeleteRows = false;
			dgMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgMain.Columns.AddRange(new DataGridViewColumn[] { dgcOE, dgcNazwa });
			dgMain.Dock = DockStyle.Fill;
			dgMain.Location = new Point(0, 73);
			dgMain.Margin = new Padding(4, 4, 4, 4);
			dgMain.Name = "dgMain";
			dgMain.ReadOnly = true;
			dgMain.SelectionMode = DataGridViewSelectionMode.CellSelect;
			dgMain.Size = new Size(665, 248);
			dgMain.StandardTab = true;
			dgMain.TabIndex = 3;
			// 
			// dgcOE
			// 
			dgcOE.DataPropertyName = "OE";
			dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.NullValue = null;
			dgcOE.DefaultCellStyle = dataGridViewCellStyle1;
			dgcOE.HeaderText = "OE";
			dgcOE.Name = "dgcOE";
			dgcOE.ReadOnly = true;
			dgcOE.Width = 150;
			// 
			// dgcNazwa
			// 
			dgcNazwa.DataPropertyName = "Nazwa";
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dgcNazwa.DefaultCellStyle = dataGridViewCellStyle2;
			dgcNazwa.HeaderText = "Nazwa OE";
			dgcNazwa.Name = "dgcNazwa";
			dgcNazwa.ReadOnly = true;
			dgcNazwa.Width = 400;
			// 
			// F_RozksOE_konta
			// 
			AutoScaleDimensions = new SizeF(8F, 16F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(665, 321);
			Controls.Add(dgMain);
			Controls.Add(panTopInfo);
			Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
			Margin = new Padding(4, 4, 4, 4);
			Name = "F_RozksOE_konta";
			Text = "Kopiowanie obiektów ewidencyjnych na konta ";
			FormClosed += F_RozksOE_konta_FormClosed;
			Shown += F_RozksOE_konta_Shown;
			panTopInfo.ResumeLayout(false);
			((ISupportInitialize)dgMain).EndInit();
			ResumeLayout(false);
		}
	}
}
