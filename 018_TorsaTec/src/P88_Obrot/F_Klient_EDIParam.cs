/*
 * Shows a settings dialog for one customer's payer and edits a single EDI flag for it. The
 * constructor resolves the given customer to its payer row and fills the labels. Load reads the
 * stored flag into the checkbox and keeps the loaded state in its Tag. Shown closes the form if no
 * payer was found. SaveIt, reached by button or accelerator, writes the flag only when it changed.
 */
using System;
using System.Management;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Linq;

using lanroVio;
using System.Data;
using TorsaTec;
namespace ElteTec
{
    public class F_Klient_EDIParam : Form
    {
        #region Private Fields
        /// <summary>
        /// Stays -1 when no payer row is found; otherwise it holds the payer's ID, not the ID
        /// passed in.
        /// </summary>
        private readonly int _IDKlienta = -1;

        private System.ComponentModel.IContainer components = null;
        private Button btnExit;
        private Button btnSave;
        private CheckBox chbEDI_NrAVIZO;
        private Label label1;
        private Label lblIDPlatnika;
        private Label lblNazwa;
        private Label lblAdres;
        #endregion

        #region Public Constructors

       public F_Klient_EDIParam(int IDPlatnika)
       {
           InitializeComponent();

            _IDKlienta = IDPlatnika;

            // The subquery replaces the customer with its payer when IDPlatnika is set, so
            // customer 15 with payer 7 loads row 7. Each ISNULL stops one missing address part
            // from making the whole Adres NULL.
            DataTable dt = CommonInfo.OpenSQLDataTable(string.Format("select IDODbiorcy, Nazwa_Firmy, ISNULL(Ulica,'') +', '+ ISNULL(Kod_Pocztowy,'') +' ' + ISNULL(Miasto,'') AS Adres " +
                                                                     "from tblKlienci where IDOdbiorcy = (SELECT ISNULL(IDPLatnika, IDOdbiorcy) FROM tblKlienci WHERE IDODbiorcy={0})", _IDKlienta), false, null);
            if (dt.Rows.Count > 0)
            {
                _IDKlienta = Convert.ToInt32(dt.Rows[0]["IDOdbiorcy"]);
                lblIDPlatnika.Text = _IDKlienta.ToString();
                lblNazwa.Text = (dt.Rows[0]["Nazwa_Firmy"] as string) ?? string.Empty;
                lblAdres.Text = (dt.Rows[0]["Adres"] as string) ?? string.Empty;
            }
            else
                _IDKlienta = -1;
        }
       #endregion

        private void F_Klient_EDIParam_Load(object sender, EventArgs e)
        {
            this.chbEDI_NrAVIZO.Checked = TorsaTec.P88Obrot_HelpersClass.GetCustomerParamInt(_IDKlienta, "EDI", "UzyjNrAwizo", 0) == 1;
            // The Tag holds the loaded state, so SaveIt can tell whether the user changed
            // anything.
            chbEDI_NrAVIZO.Tag = this.chbEDI_NrAVIZO.Checked;
        }

        private void F_Klient_EDIParam_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);

            // Only keys in the accelerator table do anything; all other keys pass on. KeyPreview
            // lets the form see keys before the focused control does.
            if (Parametry.accelHash.ContainsKey(key))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Save:
                        SaveIt();
                        break;
                    case Accelerators.Exit:
                        this.Close();
                        break;
                }
            }
        }

        private void F_Klient_EDIParam_Shown(object sender, EventArgs e)
        {
            // This runs after Load, so the message appears with the form on screen and the form
            // then closes.
            if (_IDKlienta < 0)
            {
                MessageBox.Show("Nie znaleziono klienta", "Uwaga");
                this.Close();
            }
        }

        #region Private Methods

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveIt();
        }

        #endregion

        public void SaveIt()
        {
            // A change from unchecked to checked writes 1, and the reverse writes 0. No change
            // writes nothing, and Close runs in every case.
            if(Convert.ToBoolean(chbEDI_NrAVIZO.Tag) != chbEDI_NrAVIZO.Checked)
            {
                TorsaTec.P88Obrot_HelpersClass.SetCustomerParamInt(_IDKlienta, "EDI", "UzyjNrAwizo", chbEDI_NrAVIZO.Checked ? 1 : 0);
            }
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnExit has no Click handler. Its Cancel DialogResult and the form's CancelButton
        /// setting close the dialog without saving, and Escape does the same.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Klient_EDIParam));
            this.btnExit = new Button();
            this.btnSave = new Button();
            this.chbEDI_NrAVIZO = new CheckBox();
            this.label1 = new Label();
            this.lblIDPlatnika = new Label();
            this.lblNazwa = new Label();
            this.lblAdres = new Label();
            this.SuspendLayout();
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = DialogResult.Cancel;
            this.btnExit.Image = ((Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnExit.Location = new Point(555, 64);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(94, 25);
            this.btnExit.TabIndex = 4;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnSave.Image = ((Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSave.Location = new Point(555, 33);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(94, 25);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // chbEDI_NrAVIZO
            // 
            this.chbEDI_NrAVIZO.AutoSize = true;
            this.chbEDI_NrAVIZO.Location = new Point(12, 102);
            this.chbEDI_NrAVIZO.Name = "chbEDI_NrAVIZO";
            this.chbEDI_NrAVIZO.Size = new Size(274, 19);
            this.chbEDI_NrAVIZO.TabIndex = 2;
            this.chbEDI_NrAVIZO.Text = "używaj numeru awizo zamiast WZ na fakturze";
            this.chbEDI_NrAVIZO.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new Point(12, 19);
            this.label1.Name = "label1";
            this.label1.Size = new Size(171, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Konfiguracja dla płatnika:";
            // 
            // lblIDPlatnika
            // 
            this.lblIDPlatnika.AutoSize = true;
            this.lblIDPlatnika.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lblIDPlatnika.Location = new Point(189, 19);
            this.lblIDPlatnika.Name = "lblIDPlatnika";
            this.lblIDPlatnika.Size = new Size(15, 15);
            this.lblIDPlatnika.TabIndex = 1;
            this.lblIDPlatnika.Text = "0";
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoEllipsis = true;
            this.lblNazwa.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lblNazwa.Location = new Point(12, 43);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new Size(526, 16);
            this.lblNazwa.TabIndex = 5;
            this.lblNazwa.Text = ".";
            // 
            // lblAdres
            // 
            this.lblAdres.AutoEllipsis = true;
            this.lblAdres.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lblAdres.Location = new Point(12, 64);
            this.lblAdres.Name = "lblAdres";
            this.lblAdres.Size = new Size(526, 16);
            this.lblAdres.TabIndex = 6;
            this.lblAdres.Text = ".";
            // 
            // F_Klient_EDIParam
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new Size(661, 158);
            this.Controls.Add(this.lblAdres);
            this.Controls.Add(this.lblNazwa);
            this.Controls.Add(this.lblIDPlatnika);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chbEDI_NrAVIZO);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Name = "F_Klient_EDIParam";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Konfiguracja parametrów EDI dla klienta (płatnika)";
            this.Load += new EventHandler(this.F_Klient_EDIParam_Load);
            this.Shown += new EventHandler(this.F_Klient_EDIParam_Shown);
            this.KeyDown += new KeyEventHandler(this.F_Klient_EDIParam_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
