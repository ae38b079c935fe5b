/*
 * Shows a customer's details as a document carries them next to the details on the customer card,
 * and on save stores the document's details in the customer's history, valid up to the chosen day.
 * The caller passes the customer ID, the document date and the document's fields. The card is read
 * only when the form is first shown. Saving runs a single update-or-insert batch keyed by customer
 * and day. TakHistoria tells the caller whether to keep asking about later customers.
 */
using Microsoft.Data.SqlClient;
using System;
using System.Data;
using System.Windows.Forms;
using lanroVio;

namespace SYRORIX
{
    /// <summary>
    /// Shown by the imports when a document's counterparty details (name, street, postal code, city,
    /// tax ID) differ from the customer's card. Saving puts the document's details into the
    /// customer's history (tblKlienciZmiany) as valid up to the chosen day, the way the customer card
    /// stores a change of legal details; the imports then match the documents of that date against
    /// it. TakHistoria stays true while the user wants to be asked about the next customers.
    /// </summary>
    public class F_RejestrKontrHistoria : Form
    {
        /// <summary>
        /// The customer ID. It is used both to read tblKlienci and as IDOdbiorcy in the history
        /// row.
        /// </summary>
        private readonly int _ID;
        /// <summary>
        /// The document date. DateTime.MinValue stands for no date, and the picker then falls back
        /// to today.
        /// </summary>
        private readonly DateTime _Data;

        /// <summary>
        /// True while "nie pytaj" is unchecked. The value can still be read after either button
        /// closes the form.
        /// </summary>
        public bool TakHistoria => !chNiePytaj.Checked;

        /// <summary>
        /// Only stores the values and fills the boxes. The database is first read in the Shown
        /// handler.
        /// </summary>
        public F_RejestrKontrHistoria(int ID, DateTime Data, string Nazwa, string Ulica, string Kod, string Miasto, string NIP)
        {
            InitializeComponent();
            _ID = ID;
            _Data = Data;
            // Null fields become empty strings, so the Trim calls in BZapisz_Click never receive
            // null.
            tbNazwa.Text = Nazwa ?? string.Empty;
            tbUlica.Text = Ulica ?? string.Empty;
            tbKod.Text = Kod ?? string.Empty;
            tbMiasto.Text = Miasto ?? string.Empty;
            tbNIP.Text = NIP ?? string.Empty;
        }

        private void F_RejestrKontrHistoria_Shown(object sender, EventArgs e)
        {
            // For example, a _Data of DateTime.MinValue sets the picker to today, and any other
            // date is used as given.
            dtpDataDo.Value = _Data == DateTime.MinValue ? DateTime.Today : _Data;
            using SqlCommand cmd = new SqlCommand("SELECT Nazwa_Firmy, Ulica, Kod_Pocztowy, Miasto, NIP FROM tblKlienci WHERE IDOdbiorcy=@ID", CommonInfo.Conn);
            cmd.Parameters.Add("@ID", SqlDbType.Int).Value = _ID;
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                da.Fill(dt);
            // When the customer is missing from tblKlienci, lKartoteka keeps the empty text it was
            // created with.
            if (dt.Rows.Count > 0)
            {
                DataRow r = dt.Rows[0];
                // Convert.ToString turns DBNull into an empty string, so a NULL column shows as a
                // blank between the commas.
                lKartoteka.Text = "w kartotece: " + Convert.ToString(r["Nazwa_Firmy"]) + ", " + Convert.ToString(r["Ulica"]) + ", "
                    + Convert.ToString(r["Kod_Pocztowy"]) + " " + Convert.ToString(r["Miasto"]) + ", NIP: " + Convert.ToString(r["NIP"]);
            }
        }

        private void BZapisz_Click(object sender, EventArgs e)
        {
            // A history row for the same customer and day is overwritten, not doubled (as the customer card does).
            string sql = @"IF (EXISTS(SELECT * FROM tblKlienciZmiany WHERE IDOdbiorcy=@IDOdbiorcy AND DataDo=@DataDo))
                           UPDATE tblKlienciZmiany SET Nazwa_Firmy=@Nazwa_Firmy, Ulica=@Ulica, Miasto=@Miasto, Kod_Pocztowy=@Kod_Pocztowy, NIP=@NIP,
                                    NIP_BEZ=@NIP_BEZ, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE IDOdbiorcy=@IDOdbiorcy AND DataDo=@DataDo
                           ELSE
                           INSERT INTO tblKlienciZmiany (IDOdbiorcy, Nazwa_Firmy, Ulica, Miasto, Kod_Pocztowy, NIP, NIP_BEZ, DataDo, Aktualizacja, Uzytkownik)
                           VALUES (@IDOdbiorcy, @Nazwa_Firmy, @Ulica, @Miasto, @Kod_Pocztowy, @NIP, @NIP_BEZ, @DataDo, @Aktualizacja, @Uzytkownik)";
            // Only SqlException is caught. The form then stays open with the message, so the user
            // can retry or press Pomiń.
            try
            {
                using SqlCommand cmd = new SqlCommand(sql, CommonInfo.Conn);
                cmd.Parameters.Add("@IDOdbiorcy", SqlDbType.Int).Value = _ID;
                cmd.Parameters.Add("@Nazwa_Firmy", SqlDbType.NVarChar).Value = tbNazwa.Text.Trim();
                cmd.Parameters.Add("@Ulica", SqlDbType.NVarChar).Value = tbUlica.Text.Trim();
                cmd.Parameters.Add("@Miasto", SqlDbType.NVarChar).Value = tbMiasto.Text.Trim();
                cmd.Parameters.Add("@Kod_Pocztowy", SqlDbType.NVarChar).Value = tbKod.Text.Trim();
                cmd.Parameters.Add("@NIP", SqlDbType.NVarChar).Value = tbNIP.Text.Trim();
                // The imports compare the tax ID without spaces and hyphens.
                cmd.Parameters.Add("@NIP_BEZ", SqlDbType.NVarChar).Value = tbNIP.Text.Replace(" ", "").Replace("-", "").Trim();
                // .Date drops the time part, so the EXISTS test compares whole days and a second
                // save for the same day overwrites the row instead of adding one.
                cmd.Parameters.Add("@DataDo", SqlDbType.DateTime).Value = dtpDataDo.Value.Date;
                cmd.Parameters.Add("@Aktualizacja", SqlDbType.DateTime).Value = DateTime.Now;
                // A null login name is stored as SQL NULL.
                cmd.Parameters.Add("@Uzytkownik", SqlDbType.NVarChar).Value = (object)CommonInfo.LoginName ?? DBNull.Value;
                cmd.ExecuteNonQuery();
                // OK is set only after the batch has run, so the caller can tell a saved history
                // row from a skip, which is Cancel through BPomin.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// BPomin carries DialogResult.Cancel and is the CancelButton, so both it and Escape close
        /// the form as Cancel without a handler. Only BZapisz and Shown are wired to code.
        /// </summary>
        private void InitializeComponent()
        {
            this.lKartoteka = new System.Windows.Forms.Label();
            this.lDokument = new System.Windows.Forms.Label();
            this.tbNazwa = new gnCommonControls.gnTextBoxCtrl();
            this.tbUlica = new gnCommonControls.gnTextBoxCtrl();
            this.tbKod = new gnCommonControls.gnTextBoxCtrl();
            this.tbMiasto = new gnCommonControls.gnTextBoxCtrl();
            this.tbNIP = new gnCommonControls.gnTextBoxCtrl();
            this.lDataDo = new System.Windows.Forms.Label();
            this.dtpDataDo = new System.Windows.Forms.DateTimePicker();
            this.chNiePytaj = new System.Windows.Forms.CheckBox();
            this.BZapisz = new System.Windows.Forms.Button();
            this.BPomin = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lKartoteka.Location = new System.Drawing.Point(12, 9);
            this.lKartoteka.Size = new System.Drawing.Size(460, 32);
            this.lDokument.AutoSize = true;
            this.lDokument.Location = new System.Drawing.Point(12, 45);
            this.lDokument.Text = "na dokumencie (nazwa, ulica, kod, miasto, NIP):";
            this.tbNazwa.Location = new System.Drawing.Point(12, 64);
            this.tbNazwa.Size = new System.Drawing.Size(460, 20);
            this.tbUlica.Location = new System.Drawing.Point(12, 90);
            this.tbUlica.Size = new System.Drawing.Size(460, 20);
            this.tbKod.Location = new System.Drawing.Point(12, 116);
            this.tbKod.Size = new System.Drawing.Size(80, 20);
            this.tbMiasto.Location = new System.Drawing.Point(98, 116);
            this.tbMiasto.Size = new System.Drawing.Size(374, 20);
            this.tbNIP.Location = new System.Drawing.Point(12, 142);
            this.tbNIP.Size = new System.Drawing.Size(160, 20);
            this.lDataDo.AutoSize = true;
            this.lDataDo.Location = new System.Drawing.Point(200, 145);
            this.lDataDo.Text = "dane obowiązują do:";
            this.dtpDataDo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataDo.Location = new System.Drawing.Point(340, 142);
            this.dtpDataDo.Size = new System.Drawing.Size(132, 20);
            this.chNiePytaj.AutoSize = true;
            this.chNiePytaj.Location = new System.Drawing.Point(12, 176);
            this.chNiePytaj.Text = "nie pytaj o kolejnych kontrahentów";
            this.BZapisz.Location = new System.Drawing.Point(290, 200);
            this.BZapisz.Size = new System.Drawing.Size(100, 25);
            this.BZapisz.Text = "Zapisz w historii";
            this.BZapisz.Click += new System.EventHandler(this.BZapisz_Click);
            this.BPomin.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BPomin.Location = new System.Drawing.Point(397, 200);
            this.BPomin.Size = new System.Drawing.Size(75, 25);
            this.BPomin.Text = "Pomiń";
            this.CancelButton = this.BPomin;
            this.ClientSize = new System.Drawing.Size(484, 236);
            this.Controls.Add(this.lKartoteka);
            this.Controls.Add(this.lDokument);
            this.Controls.Add(this.tbNazwa);
            this.Controls.Add(this.tbUlica);
            this.Controls.Add(this.tbKod);
            this.Controls.Add(this.tbMiasto);
            this.Controls.Add(this.tbNIP);
            this.Controls.Add(this.lDataDo);
            this.Controls.Add(this.dtpDataDo);
            this.Controls.Add(this.chNiePytaj);
            this.Controls.Add(this.BZapisz);
            this.Controls.Add(this.BPomin);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_RejestrKontrHistoria";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zmiana danych kontrahenta - historia";
            this.Shown += new System.EventHandler(this.F_RejestrKontrHistoria_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lKartoteka;
        private System.Windows.Forms.Label lDokument;
        private gnCommonControls.gnTextBoxCtrl tbNazwa;
        private gnCommonControls.gnTextBoxCtrl tbUlica;
        private gnCommonControls.gnTextBoxCtrl tbKod;
        private gnCommonControls.gnTextBoxCtrl tbMiasto;
        private gnCommonControls.gnTextBoxCtrl tbNIP;
        private System.Windows.Forms.Label lDataDo;
        private System.Windows.Forms.DateTimePicker dtpDataDo;
        private System.Windows.Forms.CheckBox chNiePytaj;
        private System.Windows.Forms.Button BZapisz;
        private System.Windows.Forms.Button BPomin;
    }
}
